// The objects two of the game's scenes hold, built as loading them would: no scene files are written.
using UnityEngine;

public static class Scenes
{
	/// <summary>A letter level: the player's Controller with what the scene hands it, its letter at y 1.5.</summary>
	public static Controller LetterLevel ()
	{
		Host.NewScene ();
		Controller level = new GameObject ("Player").AddComponent<Controller> ();
		level.camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		level.letter1 = new GameObject ("Letter");
		level.letter1.transform.position = new Vector3 (0f, 1.5f, 0f);
		level.parentObstacle = new GameObject ("Obstacles");
		level.obstacle1 = new GameObject ("Obstacle");
		level.deadObstacle = new GameObject ("DeadObstacle");
		level.backBtn = new GameObject ("Back");
		level.brick = new GameObject ("BrickPrefab");
		level.coinSound = new AudioClip ("coin");
		level.letterSound = new AudioClip ("letter");
		level.successSound = new AudioClip ("success");
		return level;
	}

	/// <summary>The level menu, its camera at z -10 and its forty buttons (index 1 to 40) a unit apart at
	/// z 0, ten to a row from (-4.5, 2): 60 pixels a unit from the screen's centre (400, 300).</summary>
	public static GameObject[] LevelMenu ()
	{
		Host.NewScene ();
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0f, 0f, -10f);
		MenuLevelLock menu = new GameObject ("Menu").AddComponent<MenuLevelLock> ();
		GameObject[] buttons = new GameObject [41];
		for (int n = 1; n <= 40; n++) {
			buttons [n] = new GameObject ("Level" + n + "Collider");
			buttons [n].AddComponent<Collider> ();
			buttons [n].transform.position = new Vector3 ((n - 1) % 10 - 4.5f, 2 - (n - 1) / 10, 0f);
			typeof (MenuLevelLock).GetField ("level" + n + "Collider").SetValue (menu, buttons [n]);
		}
		return buttons;
	}
}
