// Stand-in for Unity's UnityEngine.Random (the engine can't be had here).
namespace UnityEngine
{
	public static class Random
	{
		static System.Random generator = new System.Random();

		// The int overload excludes max, as in Unity.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
}
