/*
 * Tests drive the Ads component through the stubs, either by feeding frames to Program.Main via
 * Host or by calling Awake directly, and they check the console text the stubs write. The stubs
 * keep static state, so the constructor resets it before each test.
 */
using System;
using System.IO;
using System.Linq;
using SIS;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests
{
	public AdsTests ()
	{
		// A leftover quit would end Main's loop before any frame runs.
		Application.quit = Advertisement.ready = false;
		Advertisement.isSupported = true;
		Advertisement.result = ShowResult.Finished;
		DBManager.instance = new DBManager ();
		DBManager.purchased.Clear ();
		DBManager.funds.Clear ();
	}

	static string Run (Action run)
	{
		var output = new StringWriter ();
		// Every stub writes through Debug.Log to Console, so this captures all of it.
		Console.SetOut (output);
		run ();
		return output.ToString ();
	}

	static string Host (string frames)
	{
		// Main handles an empty first frame before reading input, so Host("") still loads scene 0
		// and runs Ads' Awake and Start once.
		Console.SetIn (new StringReader (frames));
		return Run (Program.Main);
	}

	static string Awake (string scene)
	{
		Application.LoadLevel (scene);
		// Only Awake runs here, not Start.
		return Run (() => new Ads ().SendMessage ("Awake"));
	}

	[Fact]
	public void SceneLoadShowsInterstitialAndTip ()
	{
		string log = Host ("");
		Assert.Contains ("Chartboost interstitial at Default\nAds showed", log);
		Assert.Contains ("ScoreFlash: ", log);
	}

	[Fact]
	public void AwakeBranches ()
	{
		string log = Awake ("Store");
		Assert.Contains ("Unity Ads shows an interstitial", log);
		Assert.DoesNotContain ("Chartboost", log);

		Advertisement.isSupported = false;
		log = Awake ("Store");
		Assert.Contains ("Platform not supported", log);
		Assert.Contains ("Chartboost", log);

		DBManager.purchased.Add ("no_ads");
		log = Awake ("Main");
		Assert.Contains ("No ads", log);
		Assert.DoesNotContain ("Chartboost", log);

		DBManager.instance = null;
		log = Awake ("Main");
		Assert.Contains ("Chartboost", log);
		Assert.Contains ("No DBManager", log);
	}

	[Fact]
	public void FramesLoadScenesAndQuit ()
	{
		string log = Host ("RateUs\n\nBackslash\nRateUs\nEscape\nJump\nEscape\nRateUs");
		var steps = log.Split ('\n').Where (line => line.StartsWith ("Scene") || line == "Quit");
		Assert.Equal (new[] { "Scene: Main", "Scene: Store", "Scene: Main", "Scene: Store", "Scene: Main", "Quit" }, steps);
	}

	[Fact]
	public void FinishedVideoPays100Coins ()
	{
		string log = Host ("Reward");
		Assert.Contains ("Unity Ads shows rewardedVideoZone", log);
		Assert.Contains ("coins: 100", log);
	}

	[Fact]
	public void RewardBranches ()
	{
		Advertisement.result = ShowResult.Skipped;
		// The stub's Show clears ready, so the second request expects no video.
		string log = Host ("Reward\nReward");
		Assert.Contains ("skipped", log);
		Assert.Contains ("No Videos To Show", log);
		Assert.DoesNotContain ("coins", log);
	}
}
