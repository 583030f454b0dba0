/*
 * Runs Program.Main once with the console captured, then checks the printed ad and colour lines,
 * and that a moving car resets its counter.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	static readonly string Output = Run();

	static string Run()
	{
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		Program.Main();
		return console.ToString();
	}

	[Fact]
	public void AdsShowAtStartGameOverAndPause()
	{
		// Split gives one piece more than there are matches, so this expects one BANNER and three
		// INTERSTITIAL.
		Assert.Equal(2, Output.Split("BANNER").Length);
		Assert.Equal(4, Output.Split("INTERSTITIAL").Length);
		// Frame 20 sets Pause before its Update, so an ad precedes its 10s line.
		Assert.Contains("INTERSTITIAL_AD_UNIT_ID\n10s:", Output);
	}

	[Fact]
	public void WaitingCarTurnsFromGreenToRed()
	{
		Assert.Contains("0.5s: car colour 0 10 0", Output);
		Assert.Contains("s: car colour 3 10 0", Output);
		Assert.EndsWith("20s: car colour 10 0.25 0\n", Output);
	}

	[Fact]
	public void CarThatDrivesOffStopsWaiting()
	{
		GameObject car = new GameObject();
		car.AddComponent<Rigidbody>().velocity.magnitude = 3f;
		AICarScript ai = car.AddComponent<AICarScript>();
		ai.waitCounter = 12f;
		ai.Update();
		Assert.Equal(0f, ai.waitCounter);
	}
}
