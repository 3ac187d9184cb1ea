// Stand-in for ScoreFlash: writes the message instead of flashing it on screen.
public static class ScoreFlash
{
	public static void Push (string text) { UnityEngine.Debug.Log ("ScoreFlash: " + text); }
}
