/*
 * Compares Application.platform with Android; here platform always returns LinuxPlayer, so this
 * gives false.
 */
using UnityEngine;

public class DeviceCheckScript : MonoBehaviour {

	public static bool isAndroidPhone()
	{
		return Application.platform == RuntimePlatform.Android;
	}
}
