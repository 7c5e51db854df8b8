/*
 * Runs the scene with chosen frame arguments and checks its console output: one interstitial line
 * over three frames, and per-frame horse state across speed bands and reverse.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests
{
	static string Play(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Scene.Main(args);
		return output.ToString();
	}

	[Fact]
	public void InterstitialIsShownOnceWhenLoaded()
	{
		Assert.Single(Play("0", "10", "30").Split('\n'), line => line == "Interstitial " + AdmobInterstitial.InterUnit_Id);
	}

	[Fact]
	public void HorseFollowsSpeedBands()
	{
		// EndsWith skips any earlier output, such as the ad line.
		Assert.EndsWith("\n0.5: Idle3, pitch 1, run False, idle True\n10: Walk, pitch 0.7, run True, idle False\n30: Run, pitch 1, run True, idle False\n60: RunFast, pitch 1.3, run True, idle False\n20: RunFast, pitch 1.3, run True, idle False\nR: WalkBack, pitch 0.6, run True, idle False\n", Play("0.5", "10", "30", "60", "20", "R"));
	}
}
