// Stand-in for the Flurry helper script (an analytics service, not rebuilt): logs each event with
// its values.
using System.Collections.Generic;
using UnityEngine;

public class FlurryHelper
{
	public static void LogEvent(string eventName, Dictionary<string, string> parameters)
	{
		List<string> values = new List<string>();
		foreach (KeyValuePair<string, string> parameter in parameters)
			values.Add(parameter.Key + "=" + parameter.Value);
		Debug.Log("Flurry event: " + eventName + " " + string.Join(", ", values));
	}
}
