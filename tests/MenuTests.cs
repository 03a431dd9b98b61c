/*
 * Checks the level menu and the progress reset. Each test seeds SavedLevel prefs, builds the menu
 * with Scenes.LevelMenu and runs one host frame. It then asserts which buttons are active and
 * which level a simulated click loads.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	GameObject[] buttons;

	void LoadMenu ()
	{
		buttons = Scenes.LevelMenu ();
		Host.Frame ();
	}

	static void ClickAt (float x, float y)
	{
		// Button units map to pixels around (400, 300) at 60 per unit, so (-2.5, 2) clicks at
		// (250, 420).
		Input.mousePosition = new Vector3 (400f + x * 60f, 300f + y * 60f, 0f);
		Input.mouseButtonsDown.Add (0);
		Host.Frame ();
	}

	// Job 1: the level menu.
	[Fact]
	public void SavedProgressShowsTheNextLevelAndItsClickLoadsIt ()
	{
		PlayerPrefs.SetInt ("SavedLevel1", 1);
		PlayerPrefs.SetInt ("SavedLevel2", 2);
		LoadMenu ();
		Assert.True (buttons [1].active && buttons [2].active && buttons [3].active);
		Assert.False (buttons [4].active);
		ClickAt (-2.5f, 2f);
		Assert.Equal ("level3", Application.loadedLevelName);
	}

	[Fact]
	public void ClickOffTheButtonsOnAButtonWithoutHandlerOrBeyondTwentyUnitsLoadsNothing ()
	{
		for (int n = 1; n <= 5; n++)
			PlayerPrefs.SetInt ("SavedLevel" + n, n);
		LoadMenu ();
		ClickAt (0f, 4f);
		ClickAt (-0.5f, 2f);
		// At z -21 the buttons lie more than twenty units from the camera, so this click lands on
		// a button yet must load nothing.
		Camera.main.transform.position = new Vector3 (0f, 0f, -21f);
		ClickAt (-4.5f, 2f);
		Assert.Null (Application.loadedLevelName);
		Assert.True (buttons [5].active);
	}

	// Job 2: reset progress.
	[Fact]
	public void DeleteAllPrefsLeavesLevelOneAlone ()
	{
		PlayerPrefs.SetInt ("SavedLevel1", 1);
		PlayerPrefs.SetInt ("SavedLevel2", 2);
		// The reset runs in its own frame before the menu is built, and only level 1 stays
		// unlocked afterwards.
		new GameObject ("Reset").AddComponent<DeleteAllPrefs> ();
		Host.Frame ();
		LoadMenu ();
		Assert.True (buttons [1].active);
		Assert.False (buttons [2].active || buttons [3].active);
	}
}
