// Stand-in for Unity's UnityEngine.Vector3 (the engine can't be had here): the type only.
namespace UnityEngine
{
	public struct Vector3
	{
	}
}
