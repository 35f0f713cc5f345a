// The start: does the engine's part on the engine stand-in in stubs/. It builds the game's first scene, the splash
// (Manager with TrialMethod beside it), runs frames until a script asks for a scene, then prints that scene and ends,
// as the host would leave the splash for it. The trial check stays in force: the scenes behind it are played by the
// tests.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		GameObject splash = new GameObject("Splash");
		splash.AddComponent<Manager>();
		splash.AddComponent<TrialMethod>();
		while (Application.loadedLevelName == null)
		{
			Engine.Frame(0.1f);
		}
		Console.WriteLine($"splash: scene asked for \"{Application.loadedLevelName}\" after {Time.time:0.0} s");
	}
}
