// Stand-in for the Unity engine's Time: every frame lasts one sixtieth of a second.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime
		{
			get { return 1f / 60f; }
		}
	}
}
