// Stand-in for the Unity engine's Input: the device's tilt and the key that went down this frame,
// both set by the host through Engine.
namespace UnityEngine
{
	public static class Input
	{
		internal static KeyCode? down;

		public static Vector3 acceleration { get; internal set; }

		public static bool GetKeyDown(KeyCode key)
		{
			return down == key;
		}
	}
}
