using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	readonly GameObject[] buttons = new GameObject [41];

	/// <summary>The menu scene loaded as it stands: a camera at z -10 and forty buttons a unit apart at z 0.</summary>
	MenuLevelLock LoadMenu ()
	{
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0f, 0f, -10f);
		MenuLevelLock menu = new GameObject ("Menu").AddComponent<MenuLevelLock> ();
		for (int n = 1; n <= 40; n++) {
			buttons [n] = new GameObject ("Level" + n + "Collider");
			buttons [n].AddComponent<Collider> ();
			buttons [n].transform.position = new Vector3 ((n - 1) % 10 - 4.5f, 2 - (n - 1) / 10, 0f);
			typeof (MenuLevelLock).GetField ("level" + n + "Collider").SetValue (menu, buttons [n]);
		}
		Host.Frame ();
		return menu;
	}

	// 60 pixels a unit from the screen's centre (400, 300).
	static void ClickAt (float x, float y)
	{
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
		new GameObject ("Reset").AddComponent<DeleteAllPrefs> ();
		Host.Frame ();
		LoadMenu ();
		Assert.True (buttons [1].active);
		Assert.False (buttons [2].active || buttons [3].active);
	}
}
