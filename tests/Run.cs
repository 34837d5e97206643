using System;
using System.IO;
using UnityEngine;
using Xunit;

// The tests share the engine and the game's statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example's scenes as a player would: frames, button presses, tilts and keys.
/// </summary>
public static class Run
{
	static Run()
	{
		Scenes.Register();
	}

	// Loads a scene with the statics as a new start of the program has them.
	public static void Fresh(string scene)
	{
		BikeSelection.bikenumber = 0;
		BikeSelection.bikeposition = 0;
		BikeSelection.counern = 0;
		color1.buttonselected = 0;
		bikecolrchange2.btnclick = 0;
		bikecolorchange3.btnclick = 0;
		Engine.quit = false;
		Engine.Tilt(0);
		Engine.Load(scene);
	}

	// Runs the example with this input and returns what it printed.
	public static string Program(string input)
	{
		TextReader keyboard = Console.In;
		TextWriter screen = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(printed);
		try
		{
			global::Program.Main();
		}
		finally
		{
			Console.SetIn(keyboard);
			Console.SetOut(screen);
			Engine.quit = false;
		}
		return printed.ToString();
	}

	public static T Get<T>(string name) where T : Component
	{
		return Engine.Find(name).GetComponent<T>();
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Frame();
		}
	}

	// Runs frames until the condition holds, at most limit of them.
	public static bool Until(Func<bool> condition, int limit)
	{
		for (int i = 0; i < limit && !condition(); i++)
		{
			Engine.Frame();
		}
		return condition();
	}

	// Tilts the phone toward x until the bike is there, then holds it level.
	public static void SteerTo(float x)
	{
		Transform bike = Engine.Find("player").transform;
		Engine.Tilt(Math.Sign(x - bike.position.x));
		Assert.True(Until(() => Math.Abs(bike.position.x - x) < 0.3f, 300));
		Engine.Tilt(0);
	}

	public static dynamic[] Cars()
	{
		return new dynamic[] { Get<Car1Script>("car1"), Get<Car2Script>("car2"), Get<Car3Script>("car3"), Get<Car4Script>("car4"), Get<Car5Script>("car5"), Get<Car6Script>("car6") };
	}
}
