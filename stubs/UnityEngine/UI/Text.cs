// Stand-in for the Unity engine's UI text (not part of the game): it holds the text shown.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
