// Stand-in for Unity's UnityEngine.Application (the engine can't be had here): the device's state
// as this machine gives it, settable by the host or a test.
using System;
using System.Globalization;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = -1;

		public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		// The English name of the current UI culture's language, read at each call.
		public static SystemLanguage systemLanguage
		{
			get
			{
				SystemLanguage language;
				string name = CultureInfo.GetCultureInfo(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).EnglishName;
				return Enum.TryParse(name, out language) ? language : SystemLanguage.Unknown;
			}
		}

		// Scenes are not written here, so the load is only logged.
		public static void LoadLevelAdditive(string name)
		{
			Debug.Log("LoadLevelAdditive: " + name);
		}

		// Unity saves PlayerPrefs when the game quits.
		public static void Quit()
		{
			PlayerPrefs.Save();
		}
	}
}
