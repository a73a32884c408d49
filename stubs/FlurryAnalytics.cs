// Stand-in for the Flurry analytics plug-in (an analytics service, not rebuilt): logs the session.
using UnityEngine;

public class FlurryAnalytics
{
	public static void startSession(string apiKey, bool enableCrashReporting)
	{
		Debug.Log("Flurry session started");
	}
}
