// Stand-in for the Android billing plug-in's GoogleIAB (it can't be had here). There is no store
// on this machine, so init raises no event and nothing can be bought.
using UnityEngine;

public class GoogleIAB
{
	public static void init(string publicKey)
	{
		Debug.Log("GoogleIAB.init: no store here");
	}
}
