// Stand-in for the Unity engine's MonoBehaviour: the engine loop calls its Start, Update and
// OnCollisionEnter by name.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool started;
	}
}
