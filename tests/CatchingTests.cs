using System.Linq;
using UnityEngine;
using Xunit;

public class CatchingTests : Scene
{
	static GameObject Item (string name, string tag)
	{
		GameObject item = new GameObject (name) { tag = tag };
		item.AddComponent<Collider2D> ();
		MoveDown fall = item.AddComponent<MoveDown> ();
		fall.speed = -10f;
		fall.catchMissEffect = new GameObject (name + " miss");
		return item;
	}

	static Mover Basket ()
	{
		// These counters are static, so they carry over from earlier tests unless reset here.
		Mover.collected = 0;
		MoveDown.count = 0;
		GameObject basket = new GameObject ("Basket");
		basket.AddComponent<Rigidbody2D> ();
		Mover mover = basket.AddComponent<Mover> ();
		mover.camera = new GameObject ("Main Camera");
		mover.moveSpeed = 5f;
		mover.busketWithTarget = new GameObject ("With target");
		mover.busketWithPasteDanger = new GameObject ("With paste");
		mover.busketWithRedDanger = new GameObject ("With red");
		Host.Frame ();
		return mover;
	}

	/// <summary>
	/// Clones are picked out by the "(Clone)" suffix on their names.
	/// </summary>
	static GameObject[] Clones () => Host.objects.Where (o => o.name.EndsWith ("(Clone)")).ToArray ();

	// Job 11: the catching game.
	[Fact]
	public void WavesFallToTheBandAndTheBasketCatchesATarget ()
	{
		MultipleObjectsSpawn spawner = new GameObject ("Spawner").AddComponent<MultipleObjectsSpawn> ();
		spawner.danger = Item ("danger", "reddanger");
		spawner.icecream = Item ("icecream", "target");
		spawner.cream = Item ("cream", "target");
		// The prefabs are taken out of the scene so that only the spawned clones are live and
		// counted.
		foreach (GameObject prefab in new[] { spawner.danger, spawner.icecream, spawner.cream })
			Host.objects.Remove (prefab);
		spawner.spawnCount = 2;
		spawner.startWait = 1f;
		spawner.spawnWait = 0.5f;
		spawner.waveWait = 2f;
		spawner.mangoSpawnSound = new AudioClip ("spawn");
		// With startWait 1, 0.01 + 0.98 = 0.99 s spawns nothing, and the next 0.02 s (1.01 s in
		// all) spawns the first item.
		Host.Frame (0.01f);
		Host.Frame (0.98f);
		Assert.Empty (Clones ());
		Host.Frame (0.02f);
		GameObject first = Clones ().Single ();
		Assert.Contains (first.name, new[] { "danger(Clone)", "icecream(Clone)", "cream(Clone)" });
		Host.Frame (0.5f);
		Host.Frame (1f);
		Assert.Equal (2, Clones ().Length);
		Host.Frame (0.5f);
		Host.Frame (1.9f);
		Assert.Equal (2, Clones ().Length);
		Host.Frame (0.1f);
		Host.Frame (1f);
		Assert.Equal (3, Clones ().Length);
		// One spawn sound per clone, 3 in all.
		Assert.Equal (3, AudioSource.played.Count (clip => clip.name == "spawn"));
		first.transform.position = new Vector3 (0f, -5.8f, 0f);
		Frames (2);
		// Two default frames from -5.8 must end in the band between -6.5 and -5.9, where the miss
		// effect shows.
		Assert.InRange (first.transform.position.y, -6.5f, -5.9f);
		Assert.True (first.GetComponent<MoveDown> ().catchMissEffect.active);

		// The basket's own scene, one item falling.
		Host.NewScene ();
		Mover basket = Basket ();
		Input.axes ["Horizontal"] = 1f;
		Host.Frame ();
		// Axis 1 × moveSpeed 5 × a 0.02 s default frame gives 0.1.
		Assert.Equal (0.1f, basket.transform.position.x, 4);
		// This lone live item drives the shared MoveDown.count that times the indicator: still
		// shown after 20 frames, hidden on the 21st.
		Item ("falling", "target");
		GameObject target = Item ("icecream", "target");
		basket.gameObject.SendMessage ("OnTriggerEnter2D", target.GetComponent<Collider2D> ());
		Assert.Equal (10, Mover.score);
		Assert.True (basket.busketWithTarget.active);
		Assert.False (target.active);
		Frames (20);
		Assert.True (basket.busketWithTarget.active);
		Host.Frame ();
		Assert.False (basket.busketWithTarget.active);
		// With three items falling the shared count passes 20 between two of the basket's frames.
		Item ("second", "target");
		Item ("third", "target");
		Frames (10);
		basket.gameObject.SendMessage ("OnTriggerEnter2D", Item ("cream", "target").GetComponent<Collider2D> ());
		Assert.True (basket.busketWithTarget.active);
		Frames (10);
		Assert.False (basket.busketWithTarget.active);
	}

	[Fact]
	public void DangersCostPointsAndTheCatchClearsAtThirty ()
	{
		Mover basket = Basket ();
		Item ("falling", "target");
		basket.gameObject.SendMessage ("OnTriggerEnter2D", Item ("paste", "pastedanger").GetComponent<Collider2D> ());
		Assert.True (basket.busketWithPasteDanger.active);
		basket.gameObject.SendMessage ("OnTriggerEnter2D", Item ("red", "reddanger").GetComponent<Collider2D> ());
		// A paste danger plus a red danger leaves the score at -8.
		Assert.Equal (-8, Mover.score);
		Assert.Equal (3, Mover.collected);
		Frames (30);
		Assert.False (basket.busketWithRedDanger.active);
		Assert.Equal (0, Mover.collected);
		Assert.Equal (0, MoveDown.count);
	}
}
