// Stand-in for Unity Ads: no ad network; Initialize readies one ad and Show uses it up.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isSupported = true, allowPrecache, ready;
		public static ShowResult result = ShowResult.Finished;  // tests set another
		public static void Initialize (string gameId, bool testMode) { ready = true; }
		public static bool isReady (string zone = null) { return ready; }

		public static void Show (string zone = "an interstitial", ShowOptions options = null)
		{
			Debug.Log ("Unity Ads shows " + zone);
			ready = false;
			options?.resultCallback?.Invoke (result);
		}
	}
}
