// Stand-in for the Unity UI's Scrollbar: the size of its handle.
namespace UnityEngine.UI
{
	public class Scrollbar : Component
	{
		public float size;
	}
}
