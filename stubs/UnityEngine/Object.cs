// Stand-in for Unity's UnityEngine.Object (the engine can't be had here): the base of every
// object in a scene, with the few static helpers the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		// Objects passed to Destroy; the frame call removes them at the end of the frame.
		internal static List<Object> pendingDestroy = new List<Object>();

		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null);
		}

		// There are no scene loads here, so every object already outlives them.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static void Destroy(Object obj)
		{
			if (obj != null && !pendingDestroy.Contains(obj))
				pendingDestroy.Add(obj);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in GameObject.all)
				if (go.activeSelf)
				{
					T found = go.GetComponent<T>();
					if (found != null)
						return found;
				}
			return null;
		}
	}
}
