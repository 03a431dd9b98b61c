using System;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time, each from an empty scene with nothing saved.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Scene
{
	protected Scene ()
	{
		Host.NewScene ();
		PlayerPrefs.DeleteAll ();
	}

	protected static GameObject Tagged (string tag) => new GameObject (tag) { tag = tag };

	protected static Collider2D Trigger (string tag) => Tagged (tag).AddComponent<Collider2D> ();

	protected static Collision2D Contact (string tag) => new Collision2D (Tagged (tag));

	/// <summary>The UI button a scene would wire to the handler named, clicked once.</summary>
	protected static void Click (MonoBehaviour handlers, string handler)
	{
		UnityEngine.UI.Button button = new GameObject ("UI Button").AddComponent<UnityEngine.UI.Button> ();
		button.onClick.AddListener ((Action)Delegate.CreateDelegate (typeof (Action), handlers, handler));
		button.onClick.Invoke ();
	}

	protected static void Frames (int count)
	{
		for (int n = 0; n < count; n++)
			Host.Frame ();
	}
}
