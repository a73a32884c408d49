// Stand-in for Unity's UnityEngine.UI.Button (the engine can't be had here): the type only.
namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
	}
}
