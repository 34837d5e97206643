// Stand-in for the Unity engine's Application: scene loads go to the engine loop, the quit is
// printed and recorded.
using System;

namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Engine.pending = name;
		}

		public static void Quit()
		{
			Engine.quit = true;
			Console.WriteLine("quit");
		}
	}
}
