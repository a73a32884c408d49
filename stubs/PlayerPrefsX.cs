// Stand-in for the PlayerPrefsX helper script (not part of Unity): bools kept as 1 or 0 through
// PlayerPrefs.
using UnityEngine;

public class PlayerPrefsX
{
	public static bool GetBool(string name, bool defaultValue)
	{
		return PlayerPrefs.GetInt(name, defaultValue ? 1 : 0) == 1;
	}

	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}
}
