// Host: plays the engine's part; each line typed is a frame.
using System;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		SIS.DBManager.instance = new SIS.DBManager ();
		Application.LoadLevel (0);
		Ads ads = null;
		for (string line = ""; line != null && !Application.quit; line = Console.ReadLine ()) {
			Input.frame = line;
			if (line == "Reward")
				ads.ShowRewardedAd ();
			ads?.Update ();
			if (Application.loaded) {
				// A loaded scene starts with a fresh Ads.
				Application.loaded = false;
				ads = new Ads ();
				ads.SendMessage ("Awake");
				ads.SendMessage ("Start");
				Debug.Log ("Scene: " + Application.loadedLevelName);
			}
		}
	}
}
