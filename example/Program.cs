// Plays the engine's part for a short run: it builds the objects a scene would hold, adds the game's
// components, sends input and engine events, steps frames, and prints what the game did.
using System;
using UnityEngine;

// A first letter level: the player's Controller with what the scene hands it.
Host.NewScene ();
GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
Controller level = new GameObject ("Player").AddComponent<Controller> ();
level.camera = camera;
level.letter1 = new GameObject ("Letter1");
level.parentObstacle = new GameObject ("Obstacles");
level.obstacle1 = new GameObject ("Obstacle1");
level.deadObstacle = new GameObject ("DeadObstacle");
level.backBtn = new GameObject ("BackButton");
level.coinSound = new AudioClip ("coin");
level.letterSound = new AudioClip ("letter");
Host.Frame ();
level.gameObject.SendMessage ("OnTriggerEnter2D", new GameObject ("Coin") { tag = "coin" }.AddComponent<Collider2D> ());
level.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D (new GameObject ("FrontLetter") { tag = "FrontLetter" }));
while (!level.obstacle1.active)
	Host.Frame ();
level.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D (new GameObject ("Goal") { tag = "Home" }));
Console.WriteLine ("Score " + Controller.score + ", scene asked for: " + Application.loadedLevelName + ", SavedLevel1 = " + PlayerPrefs.GetInt ("SavedLevel1"));

// The level menu, loaded after that progress was saved: forty buttons a unit apart, ten to a row.
Host.NewScene ();
camera = new GameObject ("Main Camera") { tag = "MainCamera" };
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
Host.Frame ();
for (int n = 1; n <= 3; n++)
	Console.WriteLine ("Level " + n + " button " + (buttons [n].active ? "shown" : "hidden"));
// A left click over Level2Collider, at (-3.5, 2): 60 pixels a unit from the screen's centre (400, 300).
Input.mousePosition = new Vector3 (190f, 420f, 0f);
Input.mouseButtonsDown.Add (0);
Host.Frame ();
Console.WriteLine ("Scene asked for: " + Application.loadedLevelName);
