// Stand-in for the Unity engine's Material: a blank material with a name.
namespace UnityEngine
{
	public class Material
	{
		public string name;

		public Material(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
