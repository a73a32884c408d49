// Stand-in for Unity's UnityEngine.NetworkReachability (the engine can't be had here).
namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}
}
