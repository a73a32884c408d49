// Stand-in for Unity's UnityEngine.GameObject (the engine can't be had here). It also holds the
// scene, and RunFrame does the engine's player loop for the host.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();

		List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public bool activeSelf { get; private set; }

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		// Only active objects are found, as in Unity.
		public static GameObject Find(string name)
		{
			return all.Find(go => go.activeSelf && go.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			// Like Unity's serializer, public fields of a [Serializable] class start as new instances.
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType.IsClass && field.FieldType != typeof(string) && field.FieldType.IsDefined(typeof(SerializableAttribute), false) && field.GetValue(component) == null)
					field.SetValue(component, Activator.CreateInstance(field.FieldType));
			components.Add(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null && activeSelf)
			{
				behaviour.Awaken();
				behaviour.CallMessage("OnEnable");
			}
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
				if (component is T)
					return (T)(object)component;
			return default(T);
		}

		// Awake waits for the first activation; OnEnable and OnDisable follow each change.
		public void SetActive(bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (value)
					behaviour.Awaken();
				behaviour.CallMessage(value ? "OnEnable" : "OnDisable");
			}
		}

		List<MonoBehaviour> Behaviours()
		{
			return components.FindAll(c => c is MonoBehaviour).ConvertAll(c => (MonoBehaviour)c);
		}

		/// <summary>
		/// Host-only, not a Unity API: runs one frame of the given length. Time.time advances, each
		/// active behaviour gets Start before its first Update, then Update, then the Invokes that
		/// are due; last, the objects passed to Destroy are removed.
		/// </summary>
		public static void RunFrame(float seconds)
		{
			Time.time += seconds;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject go in all.FindAll(go => go.activeSelf))
				behaviours.AddRange(go.Behaviours());
			foreach (MonoBehaviour behaviour in behaviours)
				behaviour.StartOnce();
			foreach (MonoBehaviour behaviour in behaviours)
				behaviour.CallMessage("Update");
			foreach (MonoBehaviour behaviour in behaviours)
				behaviour.RunDueInvokes();
			foreach (Object obj in pendingDestroy)
			{
				if (obj is GameObject)
					all.Remove((GameObject)obj);
				else if (obj is Component)
					((Component)obj).gameObject.components.Remove((Component)obj);
			}
			pendingDestroy.Clear();
		}
	}
}
