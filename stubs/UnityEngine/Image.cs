// Stand-in for the Unity UI's Image: its tint.
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Color color = Color.white;
	}
}
