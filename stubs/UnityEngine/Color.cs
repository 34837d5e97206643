// Stand-in for the Unity engine's Color.
namespace UnityEngine
{
	/// <summary>
	/// Has no alpha field a, unlike Unity's Color.
	/// </summary>
	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
		}

		public static Color red { get { return new Color(1, 0, 0); } }

		public static Color white { get { return new Color(1, 1, 1); } }

		public static Color green { get { return new Color(0, 1, 0); } }

		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }

		public static Color blue { get { return new Color(0, 0, 1); } }

		public override string ToString()
		{
			return "(" + r + ", " + g + ", " + b + ")";
		}
	}
}
