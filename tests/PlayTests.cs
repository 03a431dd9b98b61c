/*
 * Exercises gameplay components, one per test. Each is added to a fresh GameObject and driven
 * either by host frames or by SendMessage calls that deliver engine callbacks by name. It is then
 * judged by an observable effect such as transform position, an animator bool, played clips,
 * active flags, the host's object list or console output. Frames(n) runs exactly n frames, so
 * timing assertions count frames precisely.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : Scene
{
	// Job 7: camera follow.
	[Fact]
	public void CameraEasesTowardItsTargetOutsideTheDeadZone ()
	{
		CameraControl follow = new GameObject ("Main Camera").AddComponent<CameraControl> ();
		follow.target = new GameObject ("Player").transform;
		follow.target.position = new Vector3 (5f, 0.5f, 0f);
		Host.Frame ();
		// The camera starts at the origin and reaches x 0.2 toward the target's 5 in one frame,
		// checked to four decimals; y stays 0 because the target's 0.5 offset is inside the dead
		// zone.
		Assert.Equal (0.2f, follow.transform.position.x, 4);
		Assert.Equal (0f, follow.transform.position.y);
	}

	[Fact]
	public void CameraStaysAboveItsLowerBounds ()
	{
		CameraControl follow = new GameObject ("Main Camera").AddComponent<CameraControl> ();
		follow.transform.position = new Vector3 (-27f, -3f, -10f);
		follow.target = new GameObject ("Player").transform;
		follow.target.position = new Vector3 (-40f, -20f, 0f);
		Host.Frame ();
		// A target far below and to the left leaves the camera at (-27, -3), its lower bounds,
		// with z kept at -10.
		Assert.Equal (new Vector3 (-27f, -3f, -10f), follow.transform.position);
	}

	// Job 8: tapping an animal or a letter.
	[Fact]
	public void TapsPlayTheirClipAndSetTapUntilReleased ()
	{
		GameObject cow = new GameObject ("Cow");
		Animator cowAnimator = cow.AddComponent<Animator> ();
		cow.AddComponent<CowSound> ().throwSound = new AudioClip ("moo");
		cow.SendMessage ("OnMouseUp", null);
		Assert.True (cowAnimator.GetBool ("tap"));
		// Tap holds through 30 more frames and clears on the 31st.
		Frames (30);
		Assert.True (cowAnimator.GetBool ("tap"));
		Host.Frame ();
		Assert.False (cowAnimator.GetBool ("tap"));
		GameObject letter = new GameObject ("Letter");
		Animator letterAnimator = letter.AddComponent<Animator> ();
		LetterClick click = letter.AddComponent<LetterClick> ();
		click.letterSound = new AudioClip ("letter");
		click.camera = new GameObject ("Main Camera");
		letter.SendMessage ("OnMouseDown", null);
		Assert.True (letterAnimator.GetBool ("tap"));
		letter.SendMessage ("OnMouseUp", null);
		Assert.False (letterAnimator.GetBool ("tap"));
		// AudioSource.played records clips in play order, one per tap.
		Assert.Equal (new[] { "moo", "letter" }, AudioSource.played.Select (clip => clip.name));
	}

	// Job 9: egg collection.
	[Fact]
	public void EachEggShowsItsIndicatorUpToTheFifth ()
	{
		EggCollection basket = new GameObject ("Basket").AddComponent<EggCollection> ();
		// Slot 0 is null so that indicators[n] matches the nth egg.
		GameObject[] indicators = { null, basket.eggNumber1 = new GameObject ("1"), basket.eggNumber2 = new GameObject ("2"),
			basket.eggNumber3 = new GameObject ("3"), basket.eggNumber4 = new GameObject ("4"), basket.eggNumber5 = new GameObject ("5") };
		foreach (GameObject indicator in indicators.Skip (1))
			indicator.SetActive (false);
		for (int n = 1; n <= 5; n++) {
			Collider2D egg = Trigger ("egg");
			basket.gameObject.SendMessage ("OnTriggerEnter2D", egg);
			Assert.False (egg.gameObject.active);
			Assert.True (indicators [n].active);
			// Each egg hides itself and shows its own indicator, while the later indicators stay
			// off.
			Assert.All (indicators.Skip (n + 1), indicator => Assert.False (indicator.active));
		}
		// A sixth egg or a stone changes nothing.
		basket.gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("egg"));
		basket.gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("stone"));
		Assert.All (indicators.Skip (1), indicator => Assert.True (indicator.active));
	}

	// Job 12: timed removal.
	[Fact]
	public void ObjectIsDestroyedLifeTimeSecondsAfterStart ()
	{
		GameObject smoke = new GameObject ("Smoke");
		smoke.AddComponent<DestroyByTime> ().lifeTime = 1f;
		// With lifeTime 1 the object survives 50 frames and is gone after the 51st.
		Frames (50);
		Assert.Contains (smoke, Host.objects);
		Host.Frame ();
		Assert.DoesNotContain (smoke, Host.objects);
	}

	// Job 13: hidden sprite.
	[Fact]
	public void SpriteRendererIsDisabledEveryFrame ()
	{
		GameObject shadow = new GameObject ("Shadow");
		SpriteRenderer sprite = shadow.AddComponent<SpriteRenderer> ();
		shadow.AddComponent<RendererDisable> ();
		Host.Frame ();
		Assert.False (sprite.enabled);
		// Re-enabling between frames shows the renderer is disabled on every frame, not only the
		// first.
		sprite.enabled = true;
		Host.Frame ();
		Assert.False (sprite.enabled);
	}

	// Job 14: enemy contact.
	[Fact]
	public void PlayerTriggerLogsPosition ()
	{
		GameObject enemy = new GameObject ("Enemy");
		enemy.AddComponent<DestrpyedByEnemy> ();
		StringWriter log = new StringWriter ();
		TextWriter console = Console.Out;
		Console.SetOut (log);
		try {
			enemy.SendMessage ("OnTriggerEnter", Tagged ("Untagged").AddComponent<Collider> ());
			Assert.Equal ("", log.ToString ());
			enemy.SendMessage ("OnTriggerEnter", Tagged ("Player").AddComponent<Collider> ());
		} finally {
			// Restored in finally so that a failed assertion does not leave Console output
			// redirected for later tests.
			Console.SetOut (console);
		}
		// Only the Player-tagged collider logs, writing "Position " followed by a newline.
		Assert.Equal ("Position " + Environment.NewLine, log.ToString ());
	}
}
