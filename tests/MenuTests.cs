/*
 * Menu scenes and buttons are checked in hand-built scenes: each button script is tapped or sent
 * mouse messages, and the result is read back from Application.loadedLevelName,
 * Application.loadedLevel, Application.openedURL or Application.quitRequested. Menu builds the
 * main menu with six level buttons, and TapAt taps it at a point by placing the mouse there and
 * holding the button for one frame. LevelTests reuses both to check what a won level unlocks.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void SplashLoadsMainMenuOnceFourSecondsHavePassed()
	{
		// Seven half-second frames, 3.5 s, load nothing; the eighth, at 4 s, loads MainMenu.
		Add<Manager>("Manager");
		Engine.Frame(0.5f, 7);
		Assert.Null(Application.loadedLevelName);
		Engine.Frame(0.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TrialCutOffLoadsTheTrialScene()
	{
		Add<TrialMethod>();
		Engine.Frame(0.1f);
		Assert.Equal("trial", Application.loadedLevelName);
	}

	/// <summary>
	/// The main menu: its manager, a camera 10 units before the level colliders, lined up 10 units apart.
	/// </summary>
	internal static MenuLevelLock Menu()
	{
		Add<MenuManager>("MenuManager");
		new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0f, 0f, -10f);
		MenuLevelLock menu = new GameObject("Menu").AddComponent<MenuLevelLock>();
		for (int n = 1; n <= 6; n++)
		{
			// Field names are built as level<n>Unlocked, level<n>Locked and level<n>Collider; a
			// MenuLevelLock field with another name makes GetField return null and SetValue throw.
			typeof(MenuLevelLock).GetField("level" + n + "Unlocked").SetValue(menu, Tex());
			typeof(MenuLevelLock).GetField("level" + n + "Locked").SetValue(menu, Tex());
			GameObject collider = Obj("Level" + n + "Collider");
			// Colliders sit at x 10, 20 and so on up to 60, so TapAt(10 * n) lands on level n.
			collider.transform.position = new Vector3(10f * n, 0f, 0f);
			typeof(MenuLevelLock).GetField("level" + n + "Collider").SetValue(menu, collider);
		}
		return menu;
	}

	internal static string TapAt(float x)
	{
		// Cleared first so that a null result means the tap loaded nothing.
		Application.loadedLevelName = null;
		Input.mousePosition = new Vector3(x, 0f, 0f);
		Input.PressMouseButton(0);
		Engine.Frame(0.1f);
		Input.ReleaseMouseButton(0);
		return Application.loadedLevelName;
	}

	[Fact]
	public void LevelLockLeavesALevelAsItWasForAnUnexpectedValueAndTapsNeedReach()
	{
		PlayerPrefs.SetInt("Tries", 3);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		// SharkStatus starts false so the first frame shows the menu setting it back to true.
		Die.SharkStatus = false;
		MenuLevelLock menu = Menu();
		Engine.Frame(0.1f);
		Assert.True(Die.SharkStatus);
		Assert.Equal(3, GameManager.TotalTries);
		// With SavedLevel2 at 2, level 2 stays locked while level 3 is unlocked.
		Assert.True(menu.level2Locked.enabled);
		Assert.True(menu.level3Unlocked.enabled);
		// 7 is a value the lock does not expect, and level 3 keeps its unlocked state.
		menu.levelReached2 = 7;
		Engine.Frame(0.1f);
		Assert.True(menu.level3Unlocked.enabled);
		Assert.False(menu.level3Locked.enabled);
		// Level 2 is locked and x 35 lies between colliders, so neither tap loads anything.
		Assert.Null(TapAt(20f));
		Assert.Null(TapAt(35f));
		// With the camera at z -10, the collider at z 15 is out of reach while at z 9 it is
		// tapped.
		menu.level3Collider.transform.position = new Vector3(30f, 0f, 15f);
		Assert.Null(TapAt(30f));
		menu.level3Collider.transform.position = new Vector3(30f, 0f, 9f);
		Assert.Equal("level3", TapAt(30f));
		// 0 locks level 3 and switches its collider off.
		menu.levelReached2 = 0;
		Engine.Frame(0.1f);
		Assert.True(menu.level3Locked.enabled);
		Assert.False(menu.level3Collider.active);
	}

	[Fact]
	public void EachMenuTapLoadsItsScene()
	{
		(Type script, string scene)[] buttons = { (typeof(Settings_Icon), "Settings"), (typeof(Credits), "Credits"), (typeof(GoToMenu), "MainMenu"),
			(typeof(BackToMnenu), "MainMenu"), (typeof(Quit), "MainMenu"), (typeof(GoToDeleteScene), "Delete") };
		foreach ((Type script, string scene) in buttons)
		{
			// Cleared each time so that every button shows its own scene.
			Application.loadedLevelName = null;
			Tap(Obj().AddComponent(script));
			Assert.Equal(scene, Application.loadedLevelName);
		}
		NextScene next = Add<NextScene>();
		next.loadedLevel = 3;
		Tap(next);
		Assert.Equal(3, Application.loadedLevel);
		Tap(Add<ExitGame>());
		Assert.True(Application.quitRequested);
		Application.quitRequested = false;
		Tap(Add<QuitGame>());
		Assert.True(Application.quitRequested);
		CreditsAnim sign = Add<CreditsAnim>();
		// CreditsAnim plays CreditsSign only when level 8 is loaded, not for 7.
		sign.gameObject.SendMessage("OnLevelWasLoaded", 7);
		Assert.Null(sign.animation.playing);
		sign.gameObject.SendMessage("OnLevelWasLoaded", 8);
		Assert.Equal("CreditsSign", sign.animation.playing);
	}

	[Fact]
	public void DeletePanelShowsOnTapAndTheDeleteSceneClearsEverySavedValue()
	{
		DeleteData button = Add<DeleteData>();
		button.delete = Obj("Panel");
		GUITexture sure = Tex("Sure");
		DeleteToggle toggle = sure.gameObject.AddComponent<DeleteToggle>();
		toggle.SureBtn = sure;
		toggle.DeleteBtn = Tex();
		toggle.NoBtn = Tex();
		toggle.DoneBtn = Tex();
		toggle.DoneBtn.active = false;
		Engine.Frame(0.1f);
		Assert.False(button.delete.active);
		Tap(button);
		Assert.True(button.delete.active);
		Tap(toggle);
		// After the Sure tap, Delete, No and Sure are hidden and only Done shows.
		Assert.Equal(new[] { false, true, false, false }, new[] { toggle.DeleteBtn.active, toggle.DoneBtn.active, toggle.NoBtn.active, sure.active });
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("Tries", 4);
		NextScene();
		Add<DeleteAllPrefs>();
		// DeleteAllPrefs has cleared the saved values by 1.5 s but loads MainMenu only at 2 s.
		Engine.Frame(0.5f, 3);
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1") + PlayerPrefs.GetInt("Tries"));
		Assert.Null(Application.loadedLevelName);
		Engine.Frame(0.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void WebButtonsOpenTheirAddresses()
	{
		Tap(Add<HelpUrl>());
		Assert.Equal("http://www.studio-games.example/shark-help-page/", Application.openedURL);
		Tap(Add<reportbug>());
		Assert.Equal("http://www.studio-games.example/report-a-bug-for-shark-it-the-game/", Application.openedURL);
		urls page = Add<urls>();
		page.url = "http://www.studio-games.example/more/";
		Tap(page);
		Assert.Equal(page.url, Application.openedURL);
	}

	[Fact]
	public void HoverShowsTheHighlightedButton()
	{
		Rollover button = Add<Rollover>();
		button.rollover = Tex();
		button.ActiveBtn = Tex();
		RolloverLevels level = Add<RolloverLevels>();
		level.RolloverBtn = Tex();
		level.Btn = Tex();
		foreach (string message in new[] { "OnMouseEnter", "OnMouseExit" })
		{
			button.gameObject.SendMessage(message);
			level.gameObject.SendMessage(message);
			bool over = message == "OnMouseEnter";
			// Entering shows the highlighted texture and hides the normal one; leaving swaps them
			// back.
			Assert.Equal(new[] { over, !over, over, !over }, new[] { button.rollover.active, button.ActiveBtn.active, level.RolloverBtn.active, level.Btn.active });
		}
	}
}
