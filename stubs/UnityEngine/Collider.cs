// Stand-in for Unity's UnityEngine.Collider (the engine can't be had here): the type only.
namespace UnityEngine
{
	public class Collider : Component
	{
	}
}
