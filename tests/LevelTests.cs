/*
 * Level scenes are built by hand from the game's scripts with their fields wired as the level
 * needs, then driven by stepping frames, tapping scripts and sending trigger entries. Results are
 * read from the static flags on GameManager, Die, WinGame, StartTouch and SymbolsTut, from
 * PlayerPrefs, Time.timeScale and the animation each object plays. Begin, Harpoon, Faces and End
 * build the scripts several tests share. The static flags outlive NextScene, which lets one test
 * carry a played tutorial or a saved level into the next scene, while the scene's objects do not.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	/// <summary>
	/// Begin points at the button's own object, so hiding the start screen shows up as
	/// begin.Begin.active turning false.
	/// </summary>
	static StartTouch Begin()
	{
		StartTouch begin = Add<StartTouch>("Begin");
		begin.Begin = begin.gameObject;
		return begin;
	}

	static Die Harpoon(GameObject shark)
	{
		// clone is the harpoon's own object, while harpoonDeath and DeathEffect are separate
		// objects whose renderer and active state the tests read apart from the harpoon.
		Die harpoon = Add<Die>("Harpoon");
		harpoon.SharkObject = shark;
		harpoon.clone = harpoon.gameObject;
		harpoon.harpoonDeath = Obj("HarpoonDeath");
		harpoon.DeathEffect = Obj("Angel");
		return harpoon;
	}

	static Faces Faces()
	{
		// InARow is 4, the number of harpoons the shark passes before the harpoon test expects the
		// Smartass face.
		Faces faces = Add<Faces>();
		faces.Happy = Tex();
		faces.Sad = Tex();
		faces.Smartass = Tex();
		faces.InARow = 4;
		return faces;
	}

	static WinGame End(int level)
	{
		// loadedLevel picks the saved key the tests read, SavedLevel6 for End(6) and SavedLevel1
		// for End(1); SumpUpGUI is the summary that shows on a win.
		WinGame end = Add<WinGame>("End");
		end.loadedLevel = level;
		end.SumpUpGUI = Obj("SumUp");
		return end;
	}

	[Fact]
	public void BeginStartsTheGameDirectlyOnlyOnceTheTutorialWasPlayed()
	{
		Add<GameManager>();
		StartTouch begin = Begin();
		GUITexture moves = Tex("Moves");
		GUITexture symbols = Tex("Symbols");
		symbols.active = false;
		MovesTut movesTut = moves.gameObject.AddComponent<MovesTut>();
		movesTut.Moves = moves;
		movesTut.Symbols = symbols;
		SymbolsTut symbolsTut = symbols.gameObject.AddComponent<SymbolsTut>();
		symbolsTut.Symbols = symbols;
		symbolsTut.TutorialManager = Obj("Tutorial");
		// First scene, tutorial not yet played: tapping Begin hides it without starting the game;
		// the moves tap shows the symbols screen and the symbols tap starts the game.
		Engine.Frame(0.1f);
		Tap(begin);
		Engine.Frame(0.1f);
		Assert.False(begin.Begin.active);
		Assert.False(GameManager.StartGame);
		Tap(movesTut);
		Assert.True(symbols.active);
		Tap(symbolsTut);
		Assert.True(GameManager.StartGame);
		// Second scene: the played tutorial carries over, so Begin starts the game only once it is
		// tapped.
		NextScene();
		Add<GameManager>();
		begin = Begin();
		Engine.Frame(0.1f);
		Assert.False(GameManager.StartGame);
		Tap(begin);
		Engine.Frame(0.1f);
		Assert.True(GameManager.StartGame);
		// timeScale is left at 0 before Playagain so that the check of 1 in the last scene shows
		// that starting again puts time back.
		Time.timeScale = 0f;
		Tap(Add<Playagain>());
		Assert.False(GameManager.StartGame);
		// Third scene, after Playagain: the game starts and Begin hides with no tap at all.
		NextScene();
		Add<GameManager>();
		begin = Begin();
		Engine.Frame(0.1f);
		Assert.False(begin.Begin.active);
		Assert.True(GameManager.StartGame);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void HarpoonHitOnTwoLivesKillsTheSharkStopsTimeAndSavesATry()
	{
		// Two saved tries become three once the shark dies.
		PlayerPrefs.SetInt("Tries", 2);
		GameObject shark = Shark();
		Add<GameManager>();
		Die harpoon = Harpoon(shark);
		Engine.Frame(0.5f);
		Enter(harpoon.gameObject, shark);
		Assert.False(Die.SharkStatus);
		Assert.Equal("Death", shark.animation.playing);
		Assert.True(harpoon.harpoonDeath.renderer.enabled);
		Assert.Equal(3, PlayerPrefs.GetInt("Tries"));
		// 0.3 is the slow motion after the death; eight more half-second frames, four seconds,
		// bring time to a stop.
		Assert.Equal(0.3f, Time.timeScale);
		Engine.Frame(0.5f, 8);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void HarpoonsFireOnceStartedCountWhenPassedAndAHundredWinLevelSix()
	{
		SymbolsTut.Played = true;
		GameObject shark = Shark();
		AvoidHarpoons avoid = shark.AddComponent<AvoidHarpoons>();
		avoid.AvoidMessageObj = avoid.AvoidMessage1 = Obj("Avoid1");
		avoid.AvoidMessage2 = Obj("Avoid2");
		avoid.AvoidMessage3 = Obj("Avoid3");
		avoid.OctopusMessageObj = avoid.OctopusMessage1 = avoid.OctopusMessage2 = Obj("Nice");
		Faces faces = Faces();
		Add<GameManager>();
		HarpoonsFire launcher = Add<HarpoonsFire>("Launcher");
		launcher.prefab = Engine.Prefab("Harpoon");
		// The Harpoons tag and the Collider reach every clone because Instantiate copies both from
		// the prefab.
		launcher.prefab.tag = "Harpoons";
		launcher.prefab.AddComponent<Collider>();
		WinGame end = End(6);
		StopHarpoons stop = Add<StopHarpoons>();
		stop.Harpoons = launcher.gameObject;
		stop.Harpoons2 = Obj("Launcher2");
		// Six seconds without StartTouch.StartBtn fire nothing; four seconds after it is set there
		// is exactly one clone.
		Engine.Frame(1f, 6);
		Assert.Equal(0, Count("Harpoon(Clone)"));
		StartTouch.StartBtn = true;
		Engine.Frame(1f, 4);
		Assert.Equal(1, Count("Harpoon(Clone)"));
		for (int n = 0; n < 4; n++)
		{
			// Find gives the first live clone each time, so each entry is the shark passing a
			// harpoon.
			Enter(shark, Find("Harpoon(Clone)"));
		}
		// Four passes in a row bring the WinLife message and the Smartass face; a second later the
		// message is hidden again.
		Engine.Frame(0.5f);
		Assert.True(avoid.AvoidMessageObj.active);
		Assert.Equal("WinLife", avoid.AvoidMessageObj.animation.playing);
		Assert.True(faces.Smartass.enabled);
		Engine.Frame(0.5f, 2);
		Assert.False(avoid.AvoidMessageObj.active);
		// Passes 5 to 100: the win is only seen on the next frame, so Endoflevel is still false
		// right after the hundredth.
		for (int n = 4; n < 100; n++)
		{
			Enter(shark, Find("Harpoon(Clone)"));
		}
		Assert.False(WinGame.Endoflevel);
		Engine.Frame(0.5f);
		Assert.True(WinGame.Endoflevel);
		Assert.True(end.SumpUpGUI.active);
		Assert.Equal(6, PlayerPrefs.GetInt("SavedLevel6"));
		// Two seconds after the win time stops; the StopHarpoons trigger then removes both
		// launchers by the next frame.
		Engine.Frame(0.5f, 4);
		Assert.Equal(0f, Time.timeScale);
		Enter(stop.gameObject, shark);
		Engine.Frame(0.5f);
		Assert.Equal(0, Count("Launcher") + Count("Launcher2"));
	}

	[Fact]
	public void WinningLevelOneSavesProgressThatUnlocksLevelTwoOnTheMenu()
	{
		SymbolsTut.Played = StartTouch.StartBtn = true;
		// Four saved tries go in here, and the menu at the end reads 0 after the win.
		PlayerPrefs.SetInt("Tries", 4);
		GameObject shark = Shark();
		Add<GameManager>();
		HarpoonsFire launcher = Add<HarpoonsFire>("Launcher");
		launcher.prefab = Engine.Prefab("Harpoon");
		WinGame end = End(1);
		WinMessages messages = Add<WinMessages>();
		messages.WinMessage1 = messages.WinMessage2 = Obj("Congratulations");
		messages.WinMessage1.active = false;
		MoveBoat boat = Add<MoveBoat>();
		boat.boat = Obj("Boat");
		boat.speed = 2f;
		Engine.Frame(0.5f);
		Assert.False(end.SumpUpGUI.active);
		// Half a second in, the boat plays its wave animation and no summary is shown yet.
		Assert.Equal("BoatWaveAnim", boat.boat.animation.playing);
		// The shark reaching End wins at once: SharkMove, the summary and SavedLevel1 are all set
		// within this one entry.
		Enter(end.gameObject, shark);
		Assert.True(WinGame.SharkMove);
		Assert.True(end.SumpUpGUI.active);
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		// Win messages appear within 1.5 s while time still runs; half a second more, two seconds
		// after the win, stops it.
		Engine.Frame(0.5f, 3);
		Assert.True(messages.WinMessage1.active);
		Assert.Equal(1f, Time.timeScale);
		Engine.Frame(0.5f);
		Assert.Equal(0f, Time.timeScale);
		// -5 is 2.5 s of frames at speed 2 to the left: 0.5 + 1.5 + 0.5 seconds.
		Assert.Equal(-5f, boat.transform.position.x);
		// Time restarted by hand: the launcher stays stopped after the win.
		Time.timeScale = 1f;
		Engine.Frame(1f, 10);
		Assert.Equal(0, Count("Harpoon(Clone)"));
		// SumUpContinie clears Endoflevel and goes back to the main menu.
		Tap(Add<SumUpContinie>());
		Assert.False(WinGame.Endoflevel);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		NextScene();
		MenuLevelLock menu = MenuTests.Menu();
		Engine.Frame(0.1f);
		Assert.Equal(0, GameManager.TotalTries);
		// Level 2 shows unlocked and level 3 locked, so TapAt(20) hits Level2Collider at x 20 and
		// TapAt(30), on locked level 3, loads nothing.
		Assert.True(menu.level2Unlocked.enabled);
		Assert.False(menu.level2Locked.enabled);
		Assert.True(menu.level3Locked.enabled);
		Assert.Equal("level2", MenuTests.TapAt(20f));
		Assert.Null(MenuTests.TapAt(30f));
	}

	[Fact]
	public void MineHitOnTwoLivesKillsTheSharkAndStopsTimeWithOneBoom()
	{
		GameObject shark = Shark();
		Add<GameManager>();
		Explode trigger = Add<Explode>("MineTrigger");
		trigger.eu = Obj("Explosion");
		// The sunk mine below is tagged Mines too but sits on the UnderIslands layer, and entering
		// it plays no boom.
		trigger.Mine = Obj("Mine", "Mines");
		ActivateSound sound = shark.AddComponent<ActivateSound>();
		sound.Shark = shark;
		sound.boom = new AudioClip();
		RenderMines mesh = Add<RenderMines>("MineMesh");
		KillMines kill = Add<KillMines>("MineKill");
		kill.Mine = kill.gameObject;
		GameObject sunk = Obj("SunkMine", "Mines");
		sunk.layer = LayerMask.NameToLayer("UnderIslands");
		Engine.Frame(0.5f);
		Assert.False(trigger.eu.active);
		Assert.False(mesh.renderer.enabled);
		// The mine mesh shows only once the Render object enters it.
		Enter(mesh.gameObject, Obj("Render"));
		Assert.True(mesh.renderer.enabled);
		Enter(shark, sunk);
		Assert.Empty(shark.audio.playedOneShots);
		// Two entries into the same mine play a single boom.
		Enter(shark, trigger.Mine);
		Enter(shark, trigger.Mine);
		Assert.Single(shark.audio.playedOneShots);
		Enter(trigger.gameObject, shark);
		Assert.True(trigger.eu.active);
		Assert.False(Die.SharkStatus);
		Assert.Equal(0.3f, Time.timeScale);
		// Five seconds after the blast time stops and the mine is gone; the mesh and kill objects
		// then remove themselves when Render leaves and KillMines enters.
		Engine.Frame(0.5f, 10);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0, Count("Mine"));
		Enter(mesh.gameObject, Find("Render"), "OnTriggerExit");
		Enter(kill.gameObject, Obj("KillMines"));
		Assert.Equal(0, Count("MineMesh") + Count("MineKill"));
	}

	[Fact]
	public void LevelFiveMineSlowsASharkWithLivesLeftAndKillsItOnTheLast()
	{
		GameObject shark = Shark();
		Add<GameManager>();
		Level5Die mine = Add<Level5Die>();
		mine.SharkObject = shark;
		mine.DeathEffect = Obj("Angel");
		mine.OuchEffect = Obj("Ouch");
		Engine.Frame(0.5f);
		GameManager.Lives = 4;
		Engine.Frame(0.5f);
		// With 4 lives the hit only slows time to 0.3 and shows the Ouch effect; half a second
		// later time runs at 1 and the shark is still alive.
		Enter(mine.gameObject, shark);
		Assert.Equal(0.3f, Time.timeScale);
		Assert.True(mine.OuchEffect.renderer.enabled);
		Engine.Frame(0.5f);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Die.SharkStatus);
		// This hit is the last: the shark dies, and 2.5 s later time has stopped with the Ouch
		// effect hidden.
		Enter(mine.gameObject, shark);
		Assert.False(Die.SharkStatus);
		Assert.Equal("Death", shark.animation.playing);
		Engine.Frame(0.5f, 5);
		Assert.Equal(0f, Time.timeScale);
		Assert.False(mine.OuchEffect.renderer.enabled);
	}

	[Fact]
	public void NetMovesAfterItsStartLandsAtItsTriggerAndKillsTheShark()
	{
		GameObject shark = Shark();
		NetController net = Add<NetController>("Net");
		net.Net = Obj("NetMesh");
		net.SharkObject = shark;
		net.DeathEffect = Obj("Angel");
		// The net waits nine seconds at x 0, then covers 5 units in the tenth while playing
		// NetRotate.
		Engine.Frame(1f, 9);
		Assert.Equal(0f, net.transform.position.x);
		Engine.Frame(1f);
		Assert.Equal(-5f, net.transform.position.x);
		Assert.Equal("NetRotate", net.Net.animation.playing);
		// NetTrigger switches the mesh to NetLanding, set to play once.
		Enter(net.gameObject, Obj("NetTrigger"));
		Engine.Frame(1f);
		Assert.Equal("NetLanding", net.Net.animation.playing);
		Assert.Equal(WrapMode.Once, net.Net.animation["NetLanding"].wrapMode);
		// A shark entering the net dies; four seconds later time has stopped with the net at x
		// -10, and BulletEndPoint then removes the mesh.
		Enter(net.gameObject, shark);
		Assert.False(Die.SharkStatus);
		Assert.True(net.DeathEffect.active);
		Engine.Frame(1f, 4);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(-10f, net.transform.position.x);
		Enter(net.gameObject, Obj("BulletEndPoint"));
		Assert.Equal(0, Count("NetMesh"));
	}

	[Fact]
	public void EatenOctopusesAddLivesAndKeepTheSharkAliveThroughAHit()
	{
		GameObject shark = Shark();
		SharkOctapus eat = shark.AddComponent<SharkOctapus>();
		eat.OctopusEfeect = Obj("Glow");
		eat.WinOctopusMessageObj = eat.OctopusWinMessage1 = eat.OctopusWinMessage2 = Obj("Yummy");
		Add<GameManager>();
		Faces faces = Faces();
		Die harpoon = Harpoon(shark);
		// GUIText goes on first so that lives.guiText has a text for the checks to read.
		OctopCollection lives = new GameObject("Lives").AddComponent<GUIText>().gameObject.AddComponent<OctopCollection>();
		ExtraLife extra = Add<ExtraLife>();
		extra.ExtraLifeText = Obj("ExtraLife");
		ActiveOctapusEffect effect = Add<ActiveOctapusEffect>();
		effect.OctopusEffect = Obj("Bubbles");
		GameObject prefab = Engine.Prefab("Octapus");
		prefab.tag = "Octapus";
		prefab.AddComponent<Collider>();
		// OctapusDie.Octapus points at the prefab itself; Instantiate repoints it to each clone,
		// so eating a clone removes that clone and not the prefab.
		prefab.AddComponent<OctapusDie>().Octapus = prefab;
		OctapusSpawn spawn = Add<OctapusSpawn>("OctapusSpawn");
		spawn.OctapusPrefab = prefab;
		spawn.OctapusObj = 2;
		// With OctapusObj at 2, no clone exists after four seconds and the first one appears in
		// the fifth.
		Engine.Frame(1f, 4);
		Assert.Equal(0, Count("Octapus(Clone)"));
		Engine.Frame(1f);
		Assert.Equal(1, Count("Octapus(Clone)"));
		Engine.Frame(1f);
		// Eating takes both entries: the clone goes, lives rise to 3, the message shows and one
		// sound plays.
		Enter(shark, Find("Octapus(Clone)"));
		Enter(Find("Octapus(Clone)"), shark);
		Assert.Equal(0, Count("Octapus(Clone)"));
		Assert.Equal(3, GameManager.Lives);
		Assert.True(eat.WinOctopusMessageObj.active);
		Assert.Single(shark.audio.playedOneShots);
		Engine.Frame(0.5f);
		Assert.True(effect.OctopusEffect.active);
		Assert.True(faces.Smartass.enabled);
		Assert.Equal("3", lives.guiText.text);
		Assert.False(extra.ExtraLifeText.active);
		Engine.Frame(1f, 4);
		// The next clone, four seconds on, lifts lives to 4 and shows the extra-life text.
		Enter(Find("Octapus(Clone)"), shark);
		Engine.Frame(1f);
		Assert.True(extra.ExtraLifeText.active);
		Assert.Equal("4", lives.guiText.text);
		// At 4 lives the first harpoon hit leaves the shark alive in slow motion; a second hit
		// during that slow motion brings lives down to 2.
		Enter(harpoon.gameObject, shark);
		Assert.True(Die.SharkStatus);
		Assert.Equal(0.3f, Time.timeScale);
		Enter(harpoon.gameObject, shark);
		Assert.Equal(2, GameManager.Lives);
		Engine.Frame(0.5f);
		Assert.Equal(1f, Time.timeScale);
		// The Sad face shows after the hits and the Happy one two seconds later.
		Assert.True(faces.Sad.enabled);
		Engine.Frame(0.5f, 4);
		Assert.True(faces.Happy.enabled);
	}

	[Fact]
	public void OctopusSwimsDivesAtTheSharkAndGoesAtFourLivesAddingNone()
	{
		GameObject shark = Obj("Shark_route");
		Add<GameManager>();
		Octapus octopus = Add<Octapus>("UnderWaterOctapus");
		octopus.speed = 2f;
		octopus.diveSpeed = 1f;
		OctapusDie die = Add<OctapusDie>("Octapus");
		die.Octapus = die.gameObject;
		OctapusDie other = Add<OctapusDie>("Octapus");
		other.Octapus = other.gameObject;
		// Speed 2 takes the octopus to x -2 in one second; after entering Shark_route it dives 1
		// unit in the next second at diveSpeed 1.
		Engine.Frame(1f);
		Assert.Equal(-2f, octopus.transform.position.x);
		Enter(octopus.gameObject, shark);
		Engine.Frame(1f);
		Assert.Equal(-1f, octopus.transform.position.y);
		// At timeScale 0.3 eating an octopus adds nothing and both octopuses stay.
		Time.timeScale = 0.3f;
		Enter(die.gameObject, shark);
		Assert.Equal(2, GameManager.Lives);
		Assert.Equal(2, Count("Octapus"));
		Time.timeScale = 1f;
		// At 4 lives the eaten octopus goes without adding a life, and by the next frame the other
		// one is gone too.
		GameManager.Lives = 4;
		Enter(die.gameObject, shark);
		Assert.Equal(4, GameManager.Lives);
		Assert.Equal(1, Count("Octapus"));
		Engine.Frame(1f);
		Assert.Equal(0, Count("Octapus"));
	}
}
