// Stand-in for the Unity engine's Physics: rays against the scene's box colliders.
using System;

namespace UnityEngine
{
	public static class Physics
	{
		/// <summary>
		/// True when the ray meets a collider within distance, leaving out any collider it starts
		/// inside.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			float[] o = Engine.Axes(origin), d = Engine.Axes(direction);
			foreach (BoxCollider box in Engine.Colliders())
			{
				float[] p = Engine.Axes(box.transform.position), s = Engine.Axes(box.size);
				float near = 0, far = distance;
				bool inside = true;
				for (int i = 0; i < 3 && near <= far; i++)
				{
					float low = p[i] - s[i] / 2, high = p[i] + s[i] / 2;
					inside = inside && o[i] > low && o[i] < high;
					if (d[i] == 0)
					{
						if (o[i] < low || o[i] > high)
						{
							far = -1;
						}
						continue;
					}
					float t1 = (low - o[i]) / d[i], t2 = (high - o[i]) / d[i];
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (!inside && near <= far)
				{
					return true;
				}
			}
			return false;
		}
	}
}
