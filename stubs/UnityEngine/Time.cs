// Stand-in for Unity's UnityEngine.Time (the engine can't be had here); GameObject.RunFrame
// advances it.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
	}
}
