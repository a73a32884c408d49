// Stand-in for Unity's UnityEngine.MonoBehaviour (the engine can't be had here): the base of the
// scripts. Messages are found by name, private ones and those of a base class too.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		bool awoken;
		bool started;
		List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>>();

		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add(new KeyValuePair<string, float>(methodName, Time.time + time));
		}

		internal void Awaken()
		{
			if (awoken)
				return;
			awoken = true;
			CallMessage("Awake");
		}

		internal void StartOnce()
		{
			if (started)
				return;
			started = true;
			CallMessage("Start");
		}

		internal void RunDueInvokes()
		{
			foreach (KeyValuePair<string, float> invoke in invokes.FindAll(i => i.Value <= Time.time))
			{
				invokes.Remove(invoke);
				CallMessage(invoke.Key);
			}
		}

		internal void CallMessage(string methodName)
		{
			for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}
	}
}
