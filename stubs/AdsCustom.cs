// Stand-in for the game's ads script (an ad service, not rebuilt): logs the banners it hides.
using UnityEngine;

public class AdsCustom : MonoBehaviour
{
	public static AdsCustom ads;

	public void hideIadBanner()
	{
		Debug.Log("iAd banner hidden");
	}

	public void HideAllBanners()
	{
		Debug.Log("All banners hidden");
	}
}
