// Stand-in for the Unity engine's Collision: the object that was touched.
namespace UnityEngine
{
	public class Collision
	{
		public GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}
}
