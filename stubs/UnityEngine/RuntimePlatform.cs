// Stand-in for Unity's UnityEngine.RuntimePlatform (the engine can't be had here).
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android
	}
}
