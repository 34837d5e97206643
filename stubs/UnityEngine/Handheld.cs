// Stand-in for the Unity engine's Handheld: a vibration is printed and counted.
using System;

namespace UnityEngine
{
	public static class Handheld
	{
		public static void Vibrate()
		{
			Engine.vibrations++;
			Console.WriteLine("vibrate");
		}
	}
}
