// Stand-in for Unity's UnityEngine.Light (the engine can't be had here): the type only.
namespace UnityEngine
{
	public class Light : Component
	{
	}
}
