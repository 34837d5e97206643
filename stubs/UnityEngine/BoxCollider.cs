// Stand-in for the Unity engine's BoxCollider: a box of this size around the object's position.
namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}
}
