// Stand-in for the Unity engine's AudioSource: its settings are kept, no sound is played.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public bool enabled = true;

		public float volume = 1;

		public float pitch = 1;
	}
}
