/*
 * Clicks navigation handlers the way a wired UI button would, through Scene.Click, and checks
 * Application.loadedLevelName after each click. Retry and Next read the static Controller.home,
 * which is set either directly or by a level's collision with a Home-tagged goal. That value
 * carries from one click to the next within a test. The exit test first presses Escape through a
 * host frame, then clicks the dialog's buttons.
 */
using UnityEngine;
using Xunit;

public class NavigationTests : Scene
{
	// Job 3: menu and quiz navigation, each handler wired to a UI button.
	[Fact]
	public void EachHandlerLoadsItsScene ()
	{
		Button handlers = new GameObject ("Canvas").AddComponent<Button> ();
		// Each row pairs a handler method on Button with the scene it loads; the two names need
		// not match, as ConsonantList22 loading Consonant List21 shows.
		string[,] scenes = {
			{ "EsoKheli", "Level Choose1" }, { "VowelPrev", "Level Choose1" }, { "VowelNext", "Level Choose2" },
			{ "VowelList", "Consonant List1" }, { "ConsonantList2", "Consonant List2" }, { "ConsonantList3", "Consonant List3" },
			{ "ConsonantList11", "Consonant List11" }, { "ConsonantList22", "Consonant List21" }, { "MillKoro", "Quize1" },
			{ "MillKoroNext1", "Quize2" }, { "MillKoroNext2", "Quize3" }, { "MillKoroNext3", "Quize4" }, { "MillKoroNext4", "Quize5" },
			{ "MillKoroNext5", "Quize6" }, { "MillKoroNext6", "Quize7" }, { "MillKoroNext7", "Quize8" },
			{ "DekhiOPori", "Letters Slide Test" }, { "Home", "Home" }, { "About", "About" },
		};
		for (int n = 0; n < scenes.GetLength (0); n++) {
			Click (handlers, scenes [n, 0]);
			Assert.Equal (scenes [n, 1], Application.loadedLevelName);
		}
	}

	// Job 4: Retry and Next after a letter level; Controller.home comes from the level's goal.
	[Fact]
	public void RetryReloadsTheLevelJustPlayed ()
	{
		Controller level = LevelTests.Level ();
		// Touching the Home12 goal sets home to 12, which Retry turns into Letter12 before
		// clearing home to 0.
		level.gameObject.SendMessage ("OnCollisionEnter2D", Contact ("Home12"));
		Click (new GameObject ("Canvas").AddComponent<Button> (), "Retry");
		Assert.Equal ("Letter12", Application.loadedLevelName);
		Assert.Equal (0, Controller.home);
	}

	[Fact]
	public void RetryAndNextAtTheEndsAndWithHomeZero ()
	{
		Button handlers = new GameObject ("Canvas").AddComponent<Button> ();
		Controller.home = 1;
		// Home 1 loads its own scene, New Letter1, while home 39 goes on to Letter40 and home 40
		// returns to Home with home reset to 0.
		Click (handlers, "Retry");
		Assert.Equal ("New Letter1", Application.loadedLevelName);
		Controller.home = 39;
		Click (handlers, "Next");
		Assert.Equal ("Letter40", Application.loadedLevelName);
		Controller.home = 40;
		Click (handlers, "Next");
		Assert.Equal ("Home", Application.loadedLevelName);
		Assert.Equal (0, Controller.home);
		// With home at 0, clearing the name shows that neither handler loads anything.
		Application.loadedLevelName = null;
		Click (handlers, "Retry");
		Click (handlers, "Next");
		Assert.Null (Application.loadedLevelName);
	}

	// Job 10: exit.
	[Fact]
	public void EscapeOpensExitAndItsButtonsQuitOrGoHome ()
	{
		Exit exit = new GameObject ("Exit").AddComponent<Exit> ();
		Input.keysDown.Add (KeyCode.Escape);
		Host.Frame ();
		Assert.Equal ("Exit", Application.loadedLevelName);
		Click (exit, "ExitNo");
		Assert.Equal ("Home", Application.loadedLevelName);
		Click (exit, "ExitYes");
		Assert.True (Application.quitRequested);
	}
}
