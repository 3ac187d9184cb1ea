// Stand-in for the Unity engine: only what Ads.cs and the host call.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static implicit operator bool (MonoBehaviour o) { return o != null; }  // true while it exists

		// As the engine calls Awake and Start.
		public void SendMessage (string name)
		{
			GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogError (object message) { Log (message); }
	}

	public static class Random
	{
		public static int Range (int min, int max) { return new System.Random ().Next (min, max); }
	}

	public enum KeyCode { Escape, Backslash }

	public static class Input
	{
		public static string frame = "";  // this frame's key or button
		public static bool GetKeyUp (KeyCode key) { return frame == key.ToString (); }
	}

	public static class Application
	{
		static string[] levels = { "Main", "Store" };  // the build's scenes
		public static int loadedLevel;
		public static bool loaded, quit;  // read by the host
		public static string loadedLevelName { get { return levels[loadedLevel]; } }
		public static void LoadLevel (int index) { loadedLevel = index; loaded = true; }
		public static void LoadLevel (string name) { LoadLevel (Array.IndexOf (levels, name)); }
		public static void Quit () { quit = true; }
	}
}
