// The start: does the engine's and the scene's part on the engine stand-in in stubs/. It builds level 1 in code as
// its scene would (blank placeholders for art and sounds), plays it with taps, frames and the collisions the physics
// would deliver, then builds the main menu. Every figure printed is computed by the game's own scripts.
using System;
using UnityEngine;

static class Program
{
	static GUIText livesLabel;
	static GUIText triesLabel;
	static Faces faces;
	static AvoidHarpoons avoid;
	static ProgressBar bar;

	/// <summary>
	/// A scene object with a unit collider, an animation, a blank renderer and a silent sound source.
	/// </summary>
	static GameObject Obj(string name, string tag = "Untagged")
	{
		GameObject obj = new GameObject(name) { tag = tag };
		obj.AddComponent<Collider>();
		obj.AddComponent<Animation>();
		obj.AddComponent<Renderer>();
		obj.AddComponent<AudioSource>();
		return obj;
	}

	static T Add<T>(string name) where T : Component => Obj(name).AddComponent<T>();

	static GUITexture Tex(string name) => new GameObject(name).AddComponent<GUITexture>();

	static void Enter(GameObject target, GameObject other) => target.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());

	static void Tap(Component button) => button.gameObject.SendMessage("OnMouseDown");

	static void Print(string step)
	{
		string face = faces.Sad.enabled ? "sad" : faces.Smartass.enabled ? "smug" : "happy";
		string message = avoid.AvoidMessageObj.active ? avoid.AvoidMessageObj.name : avoid.OctopusMessageObj.active ? avoid.OctopusMessageObj.name : "-";
		Console.WriteLine($"{step,-34} lives {livesLabel.text}  tries {triesLabel.text}  face {face,-5}  message {message,-12} progress {bar.progress:P0}  time x{Time.timeScale}");
	}

	static void Main()
	{
		GameObject shark = Obj("Shark_route", "Player");
		shark.AddComponent<Light>();
		shark.AddComponent<Rigidbody>();
		shark.AddComponent<SharkController>();
		avoid = shark.AddComponent<AvoidHarpoons>();
		avoid.AvoidMessageObj = avoid.AvoidMessage1 = Obj("\"Nice dodge\"");
		avoid.AvoidMessage2 = Obj("\"Too easy\"");
		avoid.AvoidMessage3 = Obj("\"Go shark\"");
		avoid.OctopusMessageObj = avoid.OctopusMessage1 = Obj("\"Yummy\"");
		avoid.OctopusMessage2 = Obj("\"Delicious\"");
		avoid.AvoidMessage1.active = avoid.AvoidMessage2.active = avoid.AvoidMessage3.active = false;
		avoid.OctopusMessage1.active = avoid.OctopusMessage2.active = false;
		Add<GameManager>("GameManager");
		HarpoonsFire launcher = Add<HarpoonsFire>("HarpoonsFire");
		launcher.prefab = Engine.Prefab("Harpoon");
		launcher.prefab.tag = "Harpoons";
		launcher.prefab.AddComponent<Collider>();
		StartTouch begin = Add<StartTouch>("Begin");
		begin.Begin = begin.gameObject;
		GUITexture moves = Tex("MovesCard");
		GUITexture symbols = Tex("SymbolsCard");
		symbols.active = false;
		MovesTut movesTut = moves.gameObject.AddComponent<MovesTut>();
		movesTut.Moves = moves;
		movesTut.Symbols = symbols;
		SymbolsTut symbolsTut = symbols.gameObject.AddComponent<SymbolsTut>();
		symbolsTut.Symbols = symbols;
		symbolsTut.TutorialManager = Obj("Tutorial");
		Die harpoon = Add<Die>("Harpoon");
		harpoon.SharkObject = shark;
		harpoon.clone = harpoon.gameObject;
		harpoon.harpoonDeath = Obj("HarpoonDeath");
		harpoon.DeathEffect = Obj("Angel");
		OctapusDie octopus = Add<OctapusDie>("Octapus");
		octopus.Octapus = octopus.gameObject;
		octopus.gameObject.tag = "Octapus";
		WinGame end = Add<WinGame>("EndOfLevel");
		end.loadedLevel = 1;
		end.SumpUpGUI = Obj("SumUp");
		faces = Add<Faces>("Faces");
		faces.Happy = Tex("Happy");
		faces.Sad = Tex("Sad");
		faces.Smartass = Tex("Smartass");
		faces.InARow = 4;
		triesLabel = new GameObject("Tries").AddComponent<GUIText>();
		triesLabel.gameObject.AddComponent<tries>();
		livesLabel = new GameObject("Lives").AddComponent<GUIText>();
		livesLabel.gameObject.AddComponent<OctopCollection>();
		bar = Add<ProgressBar>("ProgressBar");
		bar.loadedLevel = 1;

		Engine.Frame(0.1f);
		Print("level 1 loaded");
		Tap(begin);
		Tap(movesTut);
		Tap(symbolsTut);
		Engine.Frame(0.1f);
		Print("Begin and the tutorial tapped");
		Console.WriteLine($"  game started: {GameManager.StartGame}");
		Input.PressMouseButton(0);
		Engine.Frame(0.1f, 10);
		Console.WriteLine($"  held 1 s, shark at height {shark.transform.position.y:0.0}");
		Input.ReleaseMouseButton(0);
		Engine.Frame(0.1f, 10);
		Console.WriteLine($"  released 1 s, shark at height {shark.transform.position.y:0.0}");
		Engine.Frame(0.5f, 38);
		Print("20 s played");
		Console.WriteLine($"  harpoons fired: {Engine.objects.FindAll(o => o.name == "Harpoon(Clone)").Count}");
		foreach (GameObject fired in Engine.objects.FindAll(o => o.name == "Harpoon(Clone)"))
		{
			Enter(shark, fired);
		}
		Engine.Frame(0.1f);
		Print("4 harpoons passed");
		Console.WriteLine($"  harpoons passed: {HarpoonsFire.HarpNumber}");
		Engine.Frame(0.5f, 4);
		Enter(octopus.gameObject, shark);
		Enter(shark, octopus.gameObject);
		Engine.Frame(0.1f);
		Print("octopus eaten");
		Enter(harpoon.gameObject, shark);
		Engine.Frame(0.1f);
		Print("hit by a harpoon");
		Console.WriteLine($"  shark alive: {Die.SharkStatus}");
		Engine.Frame(0.5f, 16);
		Print("10 s more");
		Enter(end.gameObject, shark);
		Engine.Frame(0.5f, 4);
		Print("end of level reached");
		Console.WriteLine($"  level won: {WinGame.Endoflevel}, sum-up shown: {end.SumpUpGUI.active}, saved SavedLevel1 = {PlayerPrefs.GetInt("SavedLevel1")}");
		Tap(Add<SumUpContinie>("Continue"));
		Console.WriteLine($"Continue tapped: scene asked for \"{Application.loadedLevelName}\"");

		Engine.objects.Clear();
		Add<MenuManager>("MenuManager");
		new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0f, 0f, -10f);
		MenuLevelLock menu = new GameObject("Menu").AddComponent<MenuLevelLock>();
		for (int n = 1; n <= 6; n++)
		{
			typeof(MenuLevelLock).GetField("level" + n + "Unlocked").SetValue(menu, Tex("Level" + n + "Unlocked"));
			typeof(MenuLevelLock).GetField("level" + n + "Locked").SetValue(menu, Tex("Level" + n + "Locked"));
			GameObject collider = Obj("Level" + n + "Collider");
			collider.transform.position = new Vector3(n, 0f, 0f);
			typeof(MenuLevelLock).GetField("level" + n + "Collider").SetValue(menu, collider);
		}
		Engine.Frame(0.1f);
		Console.WriteLine($"main menu: level 2 unlocked {menu.level2Unlocked.enabled}, level 3 unlocked {menu.level3Unlocked.enabled}");
		Input.mousePosition = new Vector3(2f, 0f, 0f);
		Input.PressMouseButton(0);
		Engine.Frame(0.1f);
		Console.WriteLine($"Level2Collider tapped: scene asked for \"{Application.loadedLevelName}\"");
	}
}
