// Stand-in for Unity's UnityEngine.Screen (the engine can't be had here): a device's width, which
// the host or a test may set.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1280;
	}
}
