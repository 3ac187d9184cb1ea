// Stand-in for the Chartboost SDK: writes where an interstitial is shown.
namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		public static void showInterstitial (CBLocation location) { UnityEngine.Debug.Log ("Chartboost interstitial at " + location); }
	}
}
