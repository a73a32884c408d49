// Stand-in for Unity's UnityEngine.Transform (the engine can't be had here): every GameObject has
// one; positions are not simulated.
namespace UnityEngine
{
	public class Transform : Component
	{
	}
}
