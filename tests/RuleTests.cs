/*
 * Checks the game's rules by loading a scene with Run.Fresh, calling the scripts' button methods
 * or setting their fields directly, advancing frames, and asserting on fields and statics. Fresh
 * resets the static selections and the tilt, so no test depends on another. Within a test, frames
 * must run between a press and its assert so that movement can settle. The last test instead feeds
 * the console program a script of commands and checks its printed messages.
 */
using System.Linq;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;
using static Run;

/// <summary>
/// The rules the jobs rest on.
/// </summary>
public class RuleTests
{
	[Fact]
	public void CarouselStopsAtBothEnds()
	{
		Fresh("playermenu");
		BikeSelection carousel = Get<BikeSelection>("carousel");
		// Starting from the centre, three left presses leave bikenumber at 1 and x at 150, so
		// presses past the end are ignored.
		for (int i = 0; i < 3; i++)
		{
			carousel.bikeselectionbtnl();
		}
		Frames(80);
		Assert.Equal(150, carousel.transform.position.x);
		Assert.Equal(1, BikeSelection.bikenumber);

		// Going right from the left end, four presses stop at -1 and -150. That is two steps, and
		// the extra presses are ignored.
		for (int i = 0; i < 4; i++)
		{
			carousel.bikeselectionbtnr();
		}
		Frames(120);
		Assert.Equal(-150, carousel.transform.position.x);
		Assert.Equal(-1, BikeSelection.bikenumber);
	}

	[Fact]
	public void OnlyACarInTheBikesLaneHitsIt()
	{
		Fresh("play");
		Frames(1);
		Car1Script beside = Get<Car1Script>("car1");
		Car2Script ahead = Get<Car2Script>("car2");
		// Both cars sit near y -190, but only car2, at x 0, is expected to register a hit and play
		// audio.
		beside.valx = 3;
		beside.valy = -190;
		ahead.valx = 0;
		ahead.valy = -188;
		Frames(1);
		Assert.False(beside.hit);
		Assert.True(ahead.hit);
		Assert.False(beside.HitAudio.enabled);
	}

	[Fact]
	public void SpeedCapsRiseWithDistanceAndHoldTime()
	{
		Fresh("play");
		Road11Movement road = Get<Road11Movement>("road11");
		ButtonScript button = Get<ButtonScript>("accelerator");
		Car1Script car = Get<Car1Script>("car1");
		// Arrays at the same index pair a distance with the caps it should produce; for example,
		// 6001 km gives a road speed of 1.94 and a car speed of 0.84.
		float[] kilometers = { 0, 3001, 6001, 10001, 16001, 20001 };
		float[] roadcap = { 1.6f, 1.84f, 1.94f, 2.04f, 2.14f, 2.24f };
		float[] carcap = { 0.6f, 0.78f, 0.84f, 0.92f, 1f, 1.08f };
		Engine.Tilt(1);
		for (int i = 0; i < kilometers.Length; i++)
		{
			// Each row releases, sets the distance and presses again, so its caps are read after
			// 200 frames of a new hold.
			button.acceleratorup();
			Frames(1);
			road.kilometers = kilometers[i];
			button.acceleratordown();
			Frames(200);
			Assert.Equal(roadcap[i], road.speed, 3);
			Assert.Equal(carcap[i], car.speed, 3);
		}

		// Every 300 frames held adds 0.2 to the road's cap.
		Frames(440);
		// 200 + 440 = 640 held frames make two 300-frame steps, so 2.24 + 0.4 = 2.64.
		Assert.Equal(2.64f, road.speed, 3);
	}

	[Fact]
	public void CarsKeepTheirDistanceByRays()
	{
		Fresh("play");
		Frames(1);
		Car5Script front = Get<Car5Script>("car5");
		Car6Script back = Get<Car6Script>("car6");
		// The cars share a column with car6 4 units behind; two frames later the front gains 0.002
		// and the back loses it.
		front.valx = back.valx = 3;
		front.valy = -150;
		back.valy = -146;
		Frames(2);
		Assert.Equal(0.002f, front.speeddiff);
		Assert.Equal(-0.002f, back.speeddiff);
	}

	[Fact]
	public void ReleasingTheAcceleratorParksTheCarsAhead()
	{
		Fresh("play");
		dynamic[] cars = Cars();
		ButtonScript button = Get<ButtonScript>("accelerator");
		Engine.Tilt(1);
		button.acceleratordown();
		Assert.True(Until(() => cars.Any(c => c.valy > -100), 100));
		button.acceleratorup();
		Frames(1);
		Assert.All(cars, c => Assert.True(c.valy < -100));
	}

	[Fact]
	public void RestartAfterACrashRidesAgain()
	{
		Fresh("play");
		// A hit set by hand counts as a crash: play stops and the road's speed drops to 0.
		Get<Car1Script>("car1").hit = true;
		Frames(2);
		Assert.False(ButtonScript.playing);
		Assert.Equal(0, Get<Road11Movement>("road11").speed);

		Get<Pause>("pause").restartgame();
		Frames(1);
		Assert.True(ButtonScript.playing);
		Get<ButtonScript>("accelerator").acceleratordown();
		Frames(60);
		Assert.True(Get<Road11Movement>("road11").speed > 1);
	}

	[Fact]
	public void EachLoadShowsOneInterstitial()
	{
		Fresh("playermenu");
		// InterstitialClient.shown is static and outlives tests, so counts are taken relative to
		// this start.
		int shown = InterstitialClient.shown;
		Get<addscript>("ads").ShowInterstitial();
		Get<addscript>("ads").ShowInterstitial();
		Assert.Equal(shown + 1, InterstitialClient.shown);

		Engine.Load("playermenu");
		Get<addscript>("ads").ShowInterstitial();
		Assert.Equal(shown + 2, InterstitialClient.shown);
	}

	[Fact]
	public void HeldSideRoadsReachTheirCapAndWrap()
	{
		Fresh("play");
		Road21Movement road21 = Get<Road21Movement>("road21");
		Road22Movement road22 = Get<Road22Movement>("road22");
		Engine.Tilt(1);
		Get<ButtonScript>("accelerator").acceleratordown();
		Frames(420);
		// After 420 held frames both side roads sit at their cap of 2, and each val must reach 398
		// within 250 more.
		Assert.Equal(2, road21.speed);
		Assert.Equal(2, road22.speed);
		Assert.Equal(0, road22.xvalue);
		Assert.True(Until(() => road21.val == 398, 250));
		Assert.True(Until(() => road22.val == 398, 250));
	}

	[Fact]
	public void WrongNamesAreReportedAndTheRunGoesOn()
	{
		// Four bad commands each print a message, and the run still reaches the valid call.
		string printed = Program("call nobody startplay1\ncall startbutton nomethod\nget startbutton nofield\nfly\ncall startbutton startplay1\nframes 1\n");
		Assert.Contains("no object nobody\n", printed);
		Assert.Contains("no method nomethod on startbutton\n", printed);
		Assert.Contains("no field nofield on startbutton\n", printed);
		Assert.Contains("unknown command: fly\n", printed);
		Assert.EndsWith("scene playermenu loaded\n", printed);
	}
}
