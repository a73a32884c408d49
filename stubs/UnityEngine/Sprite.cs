// Stand-in for Unity's UnityEngine.Sprite (the engine can't be had here): the type only.
namespace UnityEngine
{
	public class Sprite : Object
	{
	}
}
