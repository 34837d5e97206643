// Stand-in for the Unity engine's Screen: the setting is kept, there is no screen.
namespace UnityEngine
{
	public static class Screen
	{
		public static int sleepTimeout;
	}
}
