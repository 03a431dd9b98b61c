// A plain stand-in for the Unity engine: scene loading, saved values, the log, input and time.
// No scene files exist: a load records and prints the scene's name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitRequested;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Console.WriteLine ("Load scene: " + name);
		}

		public static void Quit ()
		{
			quitRequested = true;
			Console.WriteLine ("Quit requested");
		}
	}

	/// <summary>Saved values, in memory.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) => values.TryGetValue (key, out int value) ? value : 0;
		public static void SetInt (string key, int value) { values [key] = value; }
		public static void DeleteAll () { values.Clear (); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public enum KeyCode { Escape }

	/// <summary>The host sets what the device would report for the next frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly HashSet<int> mouseButtonsDown = new HashSet<int> ();
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();

		public static bool GetMouseButtonDown (int button) => mouseButtonsDown.Contains (button);
		public static bool GetKeyDown (KeyCode key) => keysDown.Contains (key);
		public static float GetAxis (string axisName) => axes.TryGetValue (axisName, out float value) ? value : 0f;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	/// <summary>A routine the host resumes once its WaitForSeconds has passed in game time, or next frame.</summary>
	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly System.Collections.IEnumerator routine;
		internal float resumeAt;

		internal Coroutine (MonoBehaviour owner, System.Collections.IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Resume ()
		{
			Host.coroutines.Remove (this);
			if (!routine.MoveNext ())
				return;
			resumeAt = Time.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0f);
			Host.coroutines.Add (this);
		}
	}
}
