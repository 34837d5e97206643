using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part: loads "startup", then takes the player's touches, tilts and keys from
/// standard input, one command a line, until the input ends or the game quits.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("startup");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length > 0)
			{
				Command(word);
			}
		}
	}

	static void Command(string[] word)
	{
		int frames;
		float number;
		KeyCode key;
		if (word[0] == "frames" && word.Length == 2 && int.TryParse(word[1], out frames))
		{
			for (int i = 0; i < frames && !Engine.quit; i++)
			{
				Engine.Frame();
			}
		}
		else if (word[0] == "tilt" && word.Length == 2 && float.TryParse(word[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
		{
			Engine.Tilt(number);
		}
		else if (word[0] == "key" && word.Length == 2 && Enum.TryParse(word[1], out key))
		{
			Engine.KeyDown(key);
		}
		else if ((word[0] == "call" || word[0] == "get") && word.Length == 3)
		{
			Reach(word[0], word[1], word[2]);
		}
		else
		{
			Console.WriteLine("unknown command: " + string.Join(" ", word));
		}
	}

	// A button press calls a script's public method on that object; get prints a public field of
	// one of its components, or its position.
	static void Reach(string verb, string name, string member)
	{
		GameObject target = Engine.Find(name);
		if (target == null)
		{
			Console.WriteLine("no object " + name);
			return;
		}
		if (verb == "get" && member == "position")
		{
			Console.WriteLine(name + ".position = " + target.transform.position);
			return;
		}
		foreach (Component c in target.GetComponents<Component>())
		{
			MethodInfo method = c.GetType().GetMethod(member, Type.EmptyTypes);
			FieldInfo field = c.GetType().GetField(member);
			if (verb == "call" && method != null)
			{
				method.Invoke(c, null);
				return;
			}
			if (verb == "get" && field != null)
			{
				Console.WriteLine(name + "." + member + " = " + field.GetValue(c));
				return;
			}
		}
		Console.WriteLine("no " + (verb == "call" ? "method " : "field ") + member + " on " + name);
	}
}
