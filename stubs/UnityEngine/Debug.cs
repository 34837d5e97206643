// Stand-in for the Unity engine's Debug: a log line is printed, rays are not drawn.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("log: " + message);
		}

		public static void DrawRay(Vector3 start, Vector3 direction, Color color)
		{
		}
	}
}
