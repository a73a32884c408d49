// Stand-in for Unity's UnityEngine.UI.Text (the engine can't be had here): the text it shows.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; }
	}
}
