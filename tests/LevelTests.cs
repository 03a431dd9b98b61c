using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	/// <summary>A letter level after its first frame.</summary>
	internal static Controller Level ()
	{
		// LetterLevel builds the scene; the first frame runs its setup.
		Controller level = Scenes.LetterLevel ();
		Host.Frame ();
		return level;
	}

	/// <summary>
	/// A null clip is kept as a null name, so a play without a clip does not throw here.
	/// </summary>
	static string[] Played () => AudioSource.played.Select (clip => clip?.name).ToArray ();

	// Job 5: a letter level.
	[Fact]
	public void CoinAndLetterScoreThenHomeWithTheLetterCompletesTheLevel ()
	{
		Controller level = Level ();
		Assert.False (level.backBtn.active || level.parentObstacle.active || level.obstacle1.active || level.deadObstacle.active);
		// The level starts with 4 lives.
		Assert.Equal (4, Controller.life);
		Collider2D coin = Trigger ("coin");
		level.gameObject.SendMessage ("OnTriggerEnter2D", coin);
		Assert.False (coin.gameObject.active);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		// The letter alone is worth 50 (see the second test), so coin 50 + letter 50 = 100.
		Assert.Equal (100, Controller.score);
		Assert.Equal (new[] { "coin", "letter" }, Played ());
		// The obstacle appears on frame 29 after the letter is touched, not before.
		Frames (28);
		Assert.False (level.obstacle1.active);
		Host.Frame ();
		Assert.True (level.obstacle1.active && level.parentObstacle.active);
		Assert.InRange (level.letter1.transform.position.y, 3.5f, 3.6f);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home5"));
		Assert.Equal ("Level Completion Message", Application.loadedLevelName);
		// The saved value under SavedLevel<n> is the goal's number n.
		Assert.Equal (5, PlayerPrefs.GetInt ("SavedLevel5"));
		Assert.Equal (5, Controller.home);
		// The goal was reached inside the letter's 300-frame sequence; the next level's letter still rises.
		level = Level ();
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		// The sequence restarts for a new level even though the last one ended partway through it.
		Frames (29);
		Assert.True (level.obstacle1.active);
	}

	[Fact]
	public void TheLetterScoresOnceAndOnlyGoalsUpTo27NeedIt ()
	{
		Controller level = Level ();
		// Goal 5 needs the letter, so this loads and saves nothing.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home5"));
		Assert.Null (Application.loadedLevelName);
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel5"));
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home28"));
		Assert.Equal ("Level Completion Message", Application.loadedLevelName);
		Assert.Equal (28, PlayerPrefs.GetInt ("SavedLevel28"));
		// A second touch of the letter scores nothing more: 50, not 100.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		Assert.Equal (50, Controller.score);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home26"));
		Assert.Equal ("Level Win", Application.loadedLevelName);
		// Goal 26 loads "Level Win", goal 27 loads "Win Scene", and goals above 27 load the
		// completion message.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home27"));
		Assert.Equal ("Win Scene", Application.loadedLevelName);
		Assert.Equal (27, PlayerPrefs.GetInt ("SavedLevel27"));
	}

	[Fact]
	public void TheFourthObstacleHitEndsTheLevelAndNoGoalIsSaved ()
	{
		Controller level = Level ();
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		for (int hit = 0; hit < 3; hit++)
			level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("ObstObject"));
		// Three hits leave one life of 4, so nothing loads yet.
		Host.Frame ();
		Assert.Null (Application.loadedLevelName);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("ObstObject"));
		// After the fourth hit, reaching a goal saves nothing; the scene loads on the next frame,
		// not at the hit.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home5"));
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel5"));
		Host.Frame ();
		Assert.Equal ("Level Completion Message", Application.loadedLevelName);
	}

	[Fact]
	public void EndposWithoutTheLetterShowsBackForTenSecondsAndWithItPlaysSuccess ()
	{
		Controller level = Level ();
		level.gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("Endpos"));
		Assert.True (level.backBtn.active);
		// The back button stays for 9.9 s and goes at 10 s.
		Host.Frame (9.9f);
		Assert.True (level.backBtn.active);
		Host.Frame (0.1f);
		Assert.False (level.backBtn.active);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		level.gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("Endpos"));
		Assert.False (level.backBtn.active);
		Assert.Equal ("success", Played ().Last ());
	}

	[Fact]
	public void ABrickIsReplacedNearerAndAVanishedObstacleLeavesItsDeadOneBelow ()
	{
		Controller level = Level ();
		GameObject brick = Tagged ("Brick");
		brick.transform.position = new Vector3 (1f, 2f, 3f);
		level.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D (brick));
		Assert.False (brick.active);
		// The replacement is put 0.5 nearer on z (3 to 2.5) at the same x and y.
		Assert.Equal (new Vector3 (1f, 2f, 2.5f), Host.objects.Single (o => o.name == "BrickPrefab(Clone)").transform.position);
		level.obstacle1.SetActive (true);
		level.obstacle1.transform.position = new Vector3 (4f, 5f, 0f);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("vanish"));
		Assert.False (level.obstacle1.active);
		Assert.True (level.deadObstacle.active);
		// The dead obstacle lands 0.8 below the vanished one (5 to 4.2), at z 0.5; x is not
		// checked.
		Assert.Equal (4.2f, level.deadObstacle.transform.position.y, 4);
		Assert.Equal (0.5f, level.deadObstacle.transform.position.z, 4);
	}

	/// <summary>The early letter level after its first frame, its obstacle hidden at (4, 5, 0).</summary>
	static Destry EarlyLevel ()
	{
		Host.NewScene ();
		Destry level = new GameObject ("Player").AddComponent<Destry> ();
		level.camera = new GameObject ("Main Camera");
		level.letter1 = new GameObject ("Letter");
		level.obstacle1 = new GameObject ("Obstacle");
		level.obstacle1.SetActive (false);
		level.obstacle1.transform.position = new Vector3 (4f, 5f, 0f);
		level.deadObstacle = new GameObject ("DeadObstacle");
		level.letterRelatedSound = new AudioClip ("related");
		Host.Frame ();
		return level;
	}

	// Job 6: the early letter level.
	[Fact]
	public void EarlyLevelHidesTheDeadObstacleUntilAVanishAndCompletesAtHome ()
	{
		// The score is static; the base class does not reset it.
		Destry.score = 0;
		Destry level = EarlyLevel ();
		Assert.False (level.deadObstacle.active);
		level.gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("coin"));
		new GameObject ("Coins").AddComponent<CoinTtrigger> ().gameObject.SendMessage ("OnTriggerEnter2D", Trigger ("coin"));
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		// Two coins, one through the level and one through CoinTtrigger, plus the letter make 70.
		Assert.Equal (70, Destry.score);
		Frames (30);
		Assert.True (level.obstacle1.active);
		// In this level the obstacle shows within 30 frames and the letter rises to y 2–2.1.
		Assert.InRange (level.letter1.transform.position.y, 2f, 2.1f);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("vanish"));
		Assert.Equal (80, Destry.score);
		Assert.False (level.obstacle1.active);
		Assert.True (level.deadObstacle.active);
		// Unlike Controller, the dead obstacle takes the vanished one's exact position.
		Assert.Equal (new Vector3 (4f, 5f, 0f), level.deadObstacle.transform.position);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("ObstObject"));
		Assert.Equal (3, Destry.life);
		// A touch after the 60-frame sequence starts a sequence of its own, which ends 60 frames later.
		Frames (30);
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		Frames (60);
		// One "related" clip per sequence, two sequences.
		Assert.Equal (2, Played ().Count (clip => clip == "related"));
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home2"));
		Assert.Equal ("Level Completion Message", Application.loadedLevelName);
		Assert.Equal (2, PlayerPrefs.GetInt ("SavedLevel2"));
		// Two quick touches stopped that level's sequence; the next level's letter still rises.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		level = EarlyLevel ();
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("FrontLetter"));
		Frames (30);
		Assert.True (level.obstacle1.active);
	}
}
