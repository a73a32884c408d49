using UnityEngine;

public class TextLocalization : MonoBehaviour {

	public static string language;

	// English until a language is selected
	public static void Init()
	{
		language = "English";
	}

	public static void SelectLanguage(string name)
	{
		language = name;
		Debug.Log("Language selected: " + name);
	}
}
