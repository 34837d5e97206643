// Stand-in for the Unity engine's Renderer: it holds its material, nothing is drawn.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material sharedMaterial;
	}
}
