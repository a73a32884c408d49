// Stand-in for the MoPub Android ads plug-in (an ad service, not rebuilt): logs the banner.
using UnityEngine;

public class MoPubAndroid
{
	public static void showBanner(bool shouldShow)
	{
		Debug.Log("MoPub banner shown: " + shouldShow);
	}
}
