/*
 * Registers three scene builders with Engine under the names startup, playermenu and play; each
 * builder creates named GameObjects, attaches components and fills their public fields to link the
 * scripts together. Engine.Load empties the object list, runs the builder and only then starts the
 * scripts, so every link made here is in place before any Start runs. Objects are found later only
 * by name, through Engine.Find and the tests, so renaming one breaks those lookups. The play scene
 * hands one shared Pause, ButtonScript, CarGenerate and Road11Movement to most of its scripts.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's three scenes in code, as its scene files would hold them: each script on an
/// object and each field it reads linked, as the inspector would.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		// Must run before the first Engine.Load; registering a name again replaces its builder.
		Engine.Register("startup", Startup);
		Engine.Register("playermenu", PlayerMenu);
		Engine.Register("play", Play);
	}

	static T Add<T>(string name) where T : Component, new()
	{
		// Each call makes its own object, so btnaudio and startaudio, for example, are two
		// separate objects rather than two sources on one.
		return new GameObject(name).AddComponent<T>();
	}

	static void Startup()
	{
		StartupScript start = Add<StartupScript>("startbutton");
		start._loading = Add<loading>("loading");
		start.BtnAudio = Add<AudioSource>("btnaudio");
		start.startAudio = Add<AudioSource>("startaudio");
	}

	static void PlayerMenu()
	{
		BikeSelection selection = Add<BikeSelection>("carousel");
		selection._menudetailsmove = Add<menudetailsmove>("details");
		GameObject intro = new GameObject("menubike");
		// Both scripts sit on one object and so move and turn the same transform, which the menu
		// showcase test reads as menubike.
		intro.AddComponent<Startupbike>();
		intro.AddComponent<BikeRotate>();
		// Bikes serves these showcase bikes and again the race models, so both sets get the same
		// material names.
		Bikes(new GameObject("menubike1"), new GameObject("menubike2"), new GameObject("menubike3"));
		Add<color1>("colors");
		Add<MenuStartPlay>("playbutton");
		Add<addscript>("ads");
	}

	// The three bikes, each with its colour script and a material for each colour.
	static void Bikes(params GameObject[] bikes)
	{
		// Needs at least three objects: only the first three get colour scripts, and fewer throws
		// an index error. Each gets a Renderer first so that renderer lookups on it find one.
		foreach (GameObject bike in bikes)
		{
			bike.AddComponent<Renderer>();
		}
		// Material names follow the pattern bikeN colourM, which the colour tests check.
		bikecolorchange1 one = bikes[0].AddComponent<bikecolorchange1>();
		one.material11 = new Material("bike1 colour1");
		one.material21 = new Material("bike1 colour2");
		one.material31 = new Material("bike1 colour3");
		bikecolrchange2 two = bikes[1].AddComponent<bikecolrchange2>();
		two.material12 = new Material("bike2 colour1");
		two.material22 = new Material("bike2 colour2");
		two.material32 = new Material("bike2 colour3");
		bikecolorchange3 three = bikes[2].AddComponent<bikecolorchange3>();
		three.material13 = new Material("bike3 colour1");
		three.material23 = new Material("bike3 colour2");
		three.material33 = new Material("bike3 colour3");
	}

	static void Play()
	{
		// Created first so every later script can be handed the same Pause, button and car
		// generator.
		Pause pause = Add<Pause>("pause");
		ButtonScript button = Add<ButtonScript>("accelerator");
		CarGenerate generate = Add<CarGenerate>("cargenerate");

		GameObject road = new GameObject("road11");
		Road11Movement road11 = road.AddComponent<Road11Movement>();
		road.AddComponent<Renderer>().sharedMaterial = new Material("road");
		pathchange change = road.AddComponent<pathchange>();
		change._Road11Movement = road11;
		change.material1 = new Material("road1");
		change.material2 = new Material("road2");
		change.material3 = new Material("road3");
		change.material4 = new Material("road4");

		// The road variable is reused; road12 is linked to road11 as well as to the button and the
		// pause.
		road = new GameObject("road12");
		Road12Movement road12 = road.AddComponent<Road12Movement>();
		road.AddComponent<Renderer>().sharedMaterial = new Material("road");
		pathchange1 change1 = road.AddComponent<pathchange1>();
		change1._Road12Movement = road12;
		change1.material1 = new Material("road1");
		change1.material2 = new Material("road2");
		change1.material3 = new Material("road3");
		change1.material4 = new Material("road4");
		road12._ButtonScript = button;
		road12._Road11Movement = road11;
		road12._Pause = pause;

		Add<Road21Movement>("road21")._ButtonScript = button;
		Add<Road22Movement>("road22")._ButtonScript = button;

		// All six cars share one road11, pause, generator and button.
		Car1Script car1 = Car<Car1Script>("car1", road11, pause, generate, button);
		Car2Script car2 = Car<Car2Script>("car2", road11, pause, generate, button);
		Car3Script car3 = Car<Car3Script>("car3", road11, pause, generate, button);
		Car4Script car4 = Car<Car4Script>("car4", road11, pause, generate, button);
		Car5Script car5 = Car<Car5Script>("car5", road11, pause, generate, button);
		Car6Script car6 = Car<Car6Script>("car6", road11, pause, generate, button);

		road11._Pause = pause;
		road11._ButtonScript = button;
		// Chained assignment gives the button and road11 the same car instance.
		// ButtonScript.Update reads the hit flag of all six cars, so leaving one unset throws
		// there.
		road11._Car1Script = button._Car1Script = car1;
		road11._Car2Script = button._Car2Script = car2;
		road11._Car3Script = button._Car3Script = car3;
		road11._Car4Script = button._Car4Script = car4;
		road11._Car5Script = button._Car5Script = car5;
		road11._Car6Script = button._Car6Script = car6;
		pause._Road11Movement = road11;
		pause._Car1Script = car1;

		// The bike: it is named "player", as the cars and the time pickup look for it.
		GameObject player = new GameObject("player");
		// Overlap needs centres closer than half the summed sizes on every axis: against a 2 by 2
		// by 4 car, that is under 1.4 in x and under 3 in z.
		player.AddComponent<BoxCollider>().size = new Vector3(0.8f, 2, 2);
		player.AddComponent<AudioSource>();
		PlayerControl control = player.AddComponent<PlayerControl>();
		player.AddComponent<RayCheck>();
		control._Road11Movement = road11;
		control._Pause = pause;
		control._ButtonScript = button;
		// The car sounds live on their own objects; the player's own AudioSource is the one
		// GetComponent finds on player.
		control.CarAudio = Add<AudioSource>("caraudio");
		control.CarAudio1 = Add<AudioSource>("caraudio1");

		// Each bike model hides itself unless it is the one chosen in the menu.
		GameObject[] models = { new GameObject("bike1"), new GameObject("bike2"), new GameObject("bike3") };
		models[0].AddComponent<bike1scrpt>();
		models[1].AddComponent<bike2scrpt>();
		models[2].AddComponent<bike3script>();
		Bikes(models);

		Add<MainCameraControl>("camera");

		GameObject bar = new GameObject("timebar");
		bar.AddComponent<Image>();
		// Image, Scrollbar and three scripts share this one object and transform; TimeBar is that
		// same object's Scrollbar.
		timebar time = bar.AddComponent<timebar>();
		time._Pause = pause;
		time._Car1Script = car1;
		time.TimeBar = bar.AddComponent<Scrollbar>();
		bar.AddComponent<timebarcolor>()._timebar = time;
		bar.AddComponent<timebarmove>()._Pause = pause;

		Add<healthbarmove>("healthbar")._Pause = pause;
		Add<scoremover>("score")._Pause = pause;
		Add<speedup>("speedup")._Road11Movement = road11;

		GameObject piece = new GameObject("timepiece");
		// Against the player's 0.8 by 2 by 2 box, the pickup touches when x differs by under 0.9
		// and z by under 1.5.
		piece.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
		timepiece pickup = piece.AddComponent<timepiece>();
		timepieceimage image = Add<timepieceimage>("timepieceimage");
		pickup._Pause = pause;
		pickup._timepieceimage = image;
		image._timepiece = pickup;
		time._timepieceimage = image;

		Add<PathGenerate>("pathgenerate");
		// The race has its own ad object; its Start replaces the static addscript.Instance set in
		// the menu.
		Add<addscript>("ads");
	}

	// A car with its collider, hit sound and a changematerial that paints it once at random; the six
	// car scripts have the same fields.
	static T Car<T>(string name, Road11Movement road11, Pause pause, CarGenerate generate, ButtonScript button) where T : Component, new()
	{
		GameObject car = new GameObject(name);
		car.AddComponent<BoxCollider>().size = new Vector3(2, 2, 4);
		car.AddComponent<Renderer>();
		// checker is set true here; the traffic test expects every car's material name to start
		// with paint.
		changematerial paint = car.AddComponent<changematerial>();
		paint.material1 = new Material("paint1");
		paint.material2 = new Material("paint2");
		paint.material3 = new Material("paint3");
		paint.material4 = new Material("paint4");
		paint.material5 = new Material("paint5");
		paint.checker = true;
		// dynamic is needed because T is known only as a Component: the field assignments below
		// bind at run time, and a car script lacking one of them throws when it is set.
		dynamic script = car.AddComponent<T>();
		script._Road11Movement = road11;
		script._Pause = pause;
		script._CarGenerate = generate;
		script._ButtonScript = button;
		// HitAudio is an AudioSource on the car's own object, added after the script.
		script.HitAudio = car.AddComponent<AudioSource>();
		return script;
	}
}
