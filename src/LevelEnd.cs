using UnityEngine;

public class LevelEnd : MonoBehaviour {

	// true - when the level that ended closes a chapter
	public static bool isChapterEnd;
	// true - after a level line was shown, so the next showing at a chapter end gives the chapter line
	public static bool isLevelEndwinShown;
}
