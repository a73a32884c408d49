// Stand-in for the EtceteraAndroid plug-in (it can't be had here): the device's alert dialog is
// logged.
using UnityEngine;

public class EtceteraAndroid
{
	public static void showAlert(string title, string message, string positiveButton)
	{
		Debug.Log("Alert: " + title + " - " + message + " [" + positiveButton + "]");
	}
}
