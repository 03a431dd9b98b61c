// Plays the engine's part for a short run: it loads two of the game's scenes, sends input and engine
// events, steps frames, and prints what the game did.
using System;
using UnityEngine;

// A first letter level: a coin, the letter, frames until the risen letter shows the obstacles, the goal.
Controller level = Scenes.LetterLevel ();
Host.Frame ();
level.gameObject.SendMessage ("OnTriggerEnter2D", new GameObject ("Coin") { tag = "coin" }.AddComponent<Collider2D> ());
level.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D (new GameObject ("FrontLetter") { tag = "FrontLetter" }));
while (!level.obstacle1.active)
	Host.Frame ();
level.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D (new GameObject ("Goal") { tag = "Home" }));
Console.WriteLine ("Score " + Controller.score + ", scene asked for: " + Application.loadedLevelName + ", SavedLevel1 = " + PlayerPrefs.GetInt ("SavedLevel1"));

// The level menu, loaded after that progress was saved, then a left click over Level2Collider at (-3.5, 2).
GameObject[] buttons = Scenes.LevelMenu ();
Host.Frame ();
for (int n = 1; n <= 3; n++)
	Console.WriteLine ("Level " + n + " button " + (buttons [n].active ? "shown" : "hidden"));
Input.mousePosition = new Vector3 (190f, 420f, 0f);
Input.mouseButtonsDown.Add (0);
Host.Frame ();
Console.WriteLine ("Scene asked for: " + Application.loadedLevelName);
