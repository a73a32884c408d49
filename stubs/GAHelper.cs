// Stand-in for the Google Analytics helper script (an analytics service, not rebuilt): logs the
// session and each event.
using UnityEngine;

public class GAHelper
{
	public static void StartSession()
	{
		Debug.Log("GA session started");
	}

	public static void LogEvent(string category, string action)
	{
		Debug.Log("GA event: " + category + " " + action);
	}
}
