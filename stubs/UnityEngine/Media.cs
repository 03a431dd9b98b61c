// A plain stand-in for the Unity engine: sound, animation and sprite parts. There is no sound device or
// renderer: each play is printed and kept in AudioSource.played.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip (string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public static readonly List<AudioClip> played = new List<AudioClip> ();

		public void PlayOneShot (AudioClip clip) { Play (clip); }

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Play (clip); }

		static void Play (AudioClip clip)
		{
			played.Add (clip);
			Console.WriteLine ("Sound: " + clip?.name);
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) { bools [name] = value; }
		public bool GetBool (string name) => bools.TryGetValue (name, out bool value) && value;
	}

	public class SpriteRenderer : Behaviour {}
}
