// Stand-in for Unity's UnityEngine.QualitySettings (the engine can't be had here): keeps the level
// that was set.
namespace UnityEngine
{
	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
		{
			level = index;
		}

		public static int GetQualityLevel()
		{
			return level;
		}
	}
}
