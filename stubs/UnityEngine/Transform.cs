// Stand-in for the Unity engine's Transform: position, rotation by Euler angles and scale.
using System;

namespace UnityEngine
{
	public class Transform
	{
		public Vector3 position;

		public Vector3 eulerAngles;

		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary>
		/// Rotates a local direction into the world: about z, then x, then y, as the engine
		/// applies Euler angles.
		/// </summary>
		public Vector3 TransformDirection(Vector3 direction)
		{
			double z = eulerAngles.z * Math.PI / 180, x = eulerAngles.x * Math.PI / 180, y = eulerAngles.y * Math.PI / 180;
			double dx = direction.x * Math.Cos(z) - direction.y * Math.Sin(z);
			double dy = direction.x * Math.Sin(z) + direction.y * Math.Cos(z);
			double dz = direction.z;
			double ty = dy * Math.Cos(x) - dz * Math.Sin(x);
			dz = dy * Math.Sin(x) + dz * Math.Cos(x);
			double tx = dx * Math.Cos(y) + dz * Math.Sin(y);
			dz = -dx * Math.Sin(y) + dz * Math.Cos(y);
			return new Vector3((float)tx, (float)ty, (float)dz);
		}
	}
}
