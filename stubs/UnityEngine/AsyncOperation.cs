// Stand-in for Unity's UnityEngine.AsyncOperation (the engine can't be had here): the type only.
namespace UnityEngine
{
	public class AsyncOperation
	{
	}
}
