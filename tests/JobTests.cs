/*
 * Drives the example scenes through Engine and the helpers imported from Run, asserting on public
 * fields, positions, material names and counters after a set number of frames; with Time.deltaTime
 * fixed at a sixtieth of a second, frame counts stand for time. Engine's state,
 * ButtonScript.playing, Engine.vibrations and InterstitialClient.shown are statics that survive
 * scene loads and earlier tests, so counters are read before acting and compared as differences.
 */
using System;
using System.Linq;
using GoogleMobileAds.Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Run;

/// <summary>
/// One test a job of JOBS.md, through the example's scenes.
/// </summary>
public class JobTests
{
	[Fact]
	public void StartScreenToMenu()
	{
		Fresh("startup");
		StartupScript start = Get<StartupScript>("startbutton");
		Frames(1);
		// loading.Start clears loadingactive, so the first Update moves the panel out to y 20.
		Assert.Equal(20, start._loading.transform.position.y);
		Assert.False(start.BtnAudio.enabled);

		start.startplay1();
		// The requested level loads at the end of the frame, after the Updates; start still refers
		// to the old objects, which keep what that last frame set.
		Frames(1);
		Assert.Equal(0, start._loading.transform.position.y);
		Assert.True(start.BtnAudio.enabled);
		Assert.Equal("playermenu", Engine.scene);
	}

	[Fact]
	public void MenuShowcase()
	{
		Fresh("playermenu");
		Transform bike = Engine.Find("menubike").transform;
		Frames(40);
		Assert.Equal(new Vector3(-2, -20, 89), bike.position);

		float low = 360, high = 0;
		// low and high start past the range so the first sample replaces them; the minimum counts
		// only after frame 1500.
		for (int i = 0; i < 2800; i++)
		{
			Frames(1);
			high = Math.Max(high, bike.eulerAngles.y);
			low = i > 1500 ? Math.Min(low, bike.eulerAngles.y) : low;
		}
		// Both turns step back within the frame they pass the limit.
		Assert.InRange(high, 189.8f, 190.1f);
		Assert.InRange(low, 69.8f, 70.1f);
	}

	[Fact]
	public void ChooseABike()
	{
		Fresh("playermenu");
		BikeSelection carousel = Get<BikeSelection>("carousel");
		menudetailsmove details = Get<menudetailsmove>("details");
		carousel.bikeselectionbtnr();
		// The panel moves 4 a frame: 40 to 80 takes 10 frames and the way back another 10, so
		// after 65 frames it rests at 40 with trigger clear.
		Frames(5);
		Assert.True(details.transform.position.x > 40);
		Frames(60);
		Assert.Equal(-150, carousel.transform.position.x);
		Assert.Equal(40, details.transform.position.x);
		Assert.False(details.trigger);

		Get<MenuStartPlay>("playbutton").startplay();
		// One frame loads the race at its end and the next runs its Updates; the choice survives
		// only in statics, since the load drops every object.
		Frames(2);
		Assert.False(Engine.Find("bike1").active);
		Assert.False(Engine.Find("bike2").active);
		Assert.True(Engine.Find("bike3").active);
	}

	[Fact]
	public void ChooseAColour()
	{
		Fresh("playermenu");
		// shown is static and may already count ads from earlier tests.
		int shown = InterstitialClient.shown;
		Get<color1>("colors").bike3color();
		Frames(5);
		for (int i = 1; i <= 3; i++)
		{
			Assert.Equal("bike" + i + " colour3", Get<Renderer>("menubike" + i).sharedMaterial.name);
		}
		Assert.Equal(shown + 1, InterstitialClient.shown);

		// One ad a choice: loading a scene with the colour already chosen asks for none.
		Engine.Load("playermenu");
		Frames(2);
		Assert.Equal(shown + 1, InterstitialClient.shown);
		Get<color1>("colors").bike2color();
		Frames(2);
		Assert.Equal(shown + 2, InterstitialClient.shown);

		Get<MenuStartPlay>("playbutton").startplay();
		Frames(2);
		Assert.Equal("bike2 colour2", Get<Renderer>("bike2").sharedMaterial.name);
		Assert.Equal(shown + 2, InterstitialClient.shown);
	}

	[Fact]
	public void Quit()
	{
		// After key Escape the game quits, so the text ends at quit and the final get prints
		// nothing.
		string printed = Program("call startbutton startplay1\nframes 1\nkey Escape\nframes 5\nget carousel position\n");
		Assert.EndsWith("scene playermenu loaded\nquit\n", printed);
		// quit is static and Engine.Load does not clear it.
		Engine.quit = false;
	}

	[Fact]
	public void MenuToRace()
	{
		Fresh("playermenu");
		Get<MenuStartPlay>("playbutton").startplay();
		// A single frame suffices, as the requested level loads at the frame's end.
		Frames(1);
		Assert.Equal("play", Engine.scene);
		Assert.NotNull(Engine.Find("road11"));
	}

	[Fact]
	public void Ride()
	{
		Fresh("play");
		Road11Movement road = Get<Road11Movement>("road11");
		ButtonScript button = Get<ButtonScript>("accelerator");
		AudioSource engine = Get<AudioSource>("player");
		// Full right tilt parks the bike at x 4.5; a car in lane 3 touches only when x differs by
		// under 1.4, and 1.5 is not, so no car is hit.
		Engine.Tilt(1);
		button.acceleratordown();
		// acclerator climbs 0.02 a frame, from 0.4 to its 1.4 cap in 50 frames, well within 200.
		Frames(200);
		Assert.Equal(1.6f, road.speed);
		Assert.InRange(road.kilometers, 200, 320);
		Assert.Equal(1.4f, engine.pitch);
		Assert.Equal(1.0f, engine.volume, 3);

		button.acceleratorup();
		float kilometers = road.kilometers;
		// Released, it falls 0.04 a frame, from 1.4 to 0.4 in 25 frames.
		Frames(100);
		Assert.InRange(road.speed, 0.57f, 0.6f);
		Assert.True(road.kilometers > kilometers + 50);
		Assert.Equal(0.4f, engine.pitch);
		Assert.Equal(0.2f, engine.volume);
	}

	[Fact]
	public void Steer()
	{
		Fresh("play");
		Transform bike = Engine.Find("player").transform;
		Engine.Tilt(1);
		Frames(20);
		Assert.True(bike.position.x > 0.5f);
		Assert.True(bike.eulerAngles.z < 0);
		Frames(100);
		Assert.Equal(4.5f, bike.position.x);

		Engine.Tilt(-1);
		Frames(20);
		Assert.True(bike.eulerAngles.z > 0);
		Frames(200);
		Assert.Equal(-4.5f, bike.position.x);
	}

	[Fact]
	public void Traffic()
	{
		Fresh("play");
		CarGenerate generate = Get<CarGenerate>("cargenerate");
		dynamic[] cars = Cars();
		Engine.Tilt(1);
		Get<ButtonScript>("accelerator").acceleratordown();
		int spawns = 0;
		// CarGenerate counts up before checking and rerolls once counter passes 80, so every 81
		// frames; 400 frames give four rerolls.
		for (int frame = 0; frame < 400; frame++)
		{
			// A car counts as parked below y -290 and as spawned once it rises above that within
			// one frame.
			bool[] parked = cars.Select(c => (bool)(c.valy < -290)).ToArray();
			Frames(1);
			int[] spawned = Enumerable.Range(0, 6).Where(i => parked[i] && cars[i].valy > -290).ToArray();
			Assert.True(spawned.Length <= 1);
			if (spawned.Length == 1)
			{
				spawns++;
				dynamic car = cars[spawned[0]];
				// carcheck runs 1 to 6, as Random.Range leaves out its upper bound, hence the plus
				// one against the index.
				Assert.Equal(generate.carcheck, spawned[0] + 1);
				Assert.Equal(generate.carx, car.valx);
				Assert.Contains(car.valx, new float[] { -3, 0, 3 });
				Assert.InRange(car.valy, -52, -50);
			}
		}
		Assert.True(spawns >= 2);
		Assert.All(cars, c => Assert.StartsWith("paint", (string)c.renderer.sharedMaterial.name));
	}

	[Fact]
	public void Crash()
	{
		Fresh("play");
		dynamic[] cars = Cars();
		int vibrations = Engine.vibrations;
		Get<ButtonScript>("accelerator").acceleratordown();
		// Waits for a car to come within y -100, then steers into that car's lane.
		Assert.True(Until(() => cars.Any(c => c.valy > -100), 300));
		SteerTo(cars.First(c => c.valy > -100).valx);
		Assert.True(Until(() => !ButtonScript.playing, 300));

		dynamic hit = cars.First(c => c.hit);
		Assert.True(hit.HitAudio.enabled);
		float shake = 0;
		for (int i = 0; i < 30; i++)
		{
			Frames(1);
			shake = Math.Max(shake, Math.Abs(Engine.Find("camera").transform.position.x));
		}
		Assert.Equal(0.3f, shake);
		Assert.Equal(0, Engine.Find("camera").transform.position.x);
		// The crash vibrates exactly twice, measured from the count read before the run.
		Assert.Equal(vibrations + 2, Engine.vibrations);
		Assert.Equal(0, Get<Road11Movement>("road11").speed);
		Assert.Equal(90, Math.Abs(Engine.Find("player").transform.eulerAngles.z));
		Assert.Equal(-6, Get<healthbarmove>("healthbar").counter);
		Assert.Equal(-6, Get<timebarmove>("timebar").counter);
		Assert.Equal(-4.2f, Get<scoremover>("score").yvalue);
	}

	[Fact]
	public void TimeBar()
	{
		Fresh("play");
		timebar bar = Get<timebar>("timebar");
		Engine.Tilt(1);
		Frames(100);
		Assert.Equal(0.95f, bar.counter, 3);
		Assert.Equal(bar.counter, Get<Scrollbar>("timebar").size);
		Assert.True(Until(() => bar.counter < 0.2f, 1600));

		Image image = Get<Image>("timebar");
		bool red = false, white = false;
		for (int i = 0; i < 20; i++)
		{
			Frames(1);
			red = red || image.color.Equals(Color.red);
			white = white || image.color.Equals(Color.white);
		}
		Assert.True(red && white);
		// Flashing does not end the run; the empty bar does, through car1's hit flag, which
		// ButtonScript.Update reads.
		Assert.True(ButtonScript.playing);
		Assert.True(Until(() => !ButtonScript.playing, 500));
		Assert.True(Get<Car1Script>("car1").hit);
	}

	[Fact]
	public void TimePickup()
	{
		Fresh("play");
		timepiece piece = Get<timepiece>("timepiece");
		timepieceimage popup = Get<timepieceimage>("timepieceimage");
		timebar bar = Get<timebar>("timebar");
		Frames(252);
		SteerTo(piece.xvalue);
		Assert.True(Until(() => popup.enabled, 300));
		Assert.True(bar.counter < 0.8f);
		// The next frame refills the bar to 1.
		Frames(1);
		Assert.Equal(1, bar.counter);

		Assert.True(Until(() => popup.transform.localScale.x > 1.7f, 60));
		Assert.True(Until(() => !popup.enabled, 60));
		Frames(1);
		Assert.Equal(new Vector3(0, 0, 0), popup.transform.localScale);
	}

	[Fact]
	public void SpeedUpBanner()
	{
		Fresh("play");
		speedup banner = Get<speedup>("speedup");
		// Setting kilometers just under 4000 makes the banner start on the next frame.
		Get<Road11Movement>("road11").kilometers = 3999;
		Frames(1);
		Assert.Equal(-7, banner.transform.position.x);
		Assert.True(Until(() => banner.sidemove == -1.95f, 20));
		// The banner holds for 78 frames, leaves on the 79th and is back at -7 twelve frames
		// later.
		Frames(78);
		Assert.Equal(-1.95f, banner.sidemove);
		Frames(1);
		Assert.True(banner.sidemove < -1.95f);
		Frames(12);
		Assert.Equal(-7, banner.sidemove);
	}

	[Fact]
	public void RoadLook()
	{
		Fresh("play");
		Road11Movement road11 = Get<Road11Movement>("road11");
		Road12Movement road12 = Get<Road12Movement>("road12");
		Renderer look11 = Get<Renderer>("road11"), look12 = Get<Renderer>("road12");
		Engine.Tilt(1);
		Get<ButtonScript>("accelerator").acceleratordown();
		Assert.True(Until(() => road11.val == 400, 400));
		Assert.Equal("road", look11.sharedMaterial.name);

		// Raising both counters changes each road's look only when it next wraps to 400: road12
		// switches first while road11 still shows road until its own wrap.
		Get<pathchange>("road11").counter = 6000;
		Get<pathchange1>("road12").counter = 6000;
		Assert.True(Until(() => road12.val <= -398, 400));
		Assert.Equal("road", look12.sharedMaterial.name);
		Assert.True(Until(() => road12.val == 400, 2));
		Assert.Equal("road2", look12.sharedMaterial.name);
		Assert.Equal("road", look11.sharedMaterial.name);
		Assert.True(Until(() => road11.val == 400, 400));
		Assert.Equal("road2", look11.sharedMaterial.name);
	}

	[Fact]
	public void PauseResumeRestartMenu()
	{
		Fresh("play");
		Pause pause = Get<Pause>("pause");
		Road11Movement road = Get<Road11Movement>("road11");
		dynamic[] cars = Cars();
		Engine.Tilt(1);
		Get<ButtonScript>("accelerator").acceleratordown();
		Frames(100);
		int shown = InterstitialClient.shown;
		pause.onpause();
		Frames(1);
		// Values are captured after one paused frame, so the pause has taken effect.
		float val = road.val;
		dynamic[] moving = cars.Where(c => c.valy > -200).ToArray();
		float[] valy = moving.Select(c => (float)c.valy).ToArray();
		Assert.NotEmpty(moving);
		float time = Get<timebar>("timebar").counter;
		Frames(20);
		Assert.Equal(time, Get<timebar>("timebar").counter);
		Assert.Equal(0, Get<AudioSource>("player").volume);
		Assert.Equal(val, road.val);
		Assert.Equal(valy, moving.Select(c => (float)c.valy).ToArray());
		Assert.Equal(5.8f, pause.transform.position.y);
		Assert.Equal(shown + 1, InterstitialClient.shown);

		pause.resumegame();
		Frames(20);
		// Once resumed, the road runs again and val falls.
		Assert.True(road.val < val);
		Assert.Equal(20, pause.transform.position.y);

		pause.restartgame();
		Frames(1);
		Assert.Equal("play", Engine.scene);
		// The restart builds new objects, so the old script reference differs.
		Assert.NotSame(road, Get<Road11Movement>("road11"));
		Get<Pause>("pause").menurestart();
		Frames(1);
		Assert.Equal("playermenu", Engine.scene);
	}
}
