using System;
using UnityEngine;

[Serializable]
public class GameManager : MonoBehaviour
{
	[NonSerialized]
	public static int SharkLives;

	[NonSerialized]
	public static int Lives;

	[NonSerialized]
	public static int tries;

	[NonSerialized]
	public static int TotalTries;

	[NonSerialized]
	public static bool StartGame;

	public virtual void Start()
	{
		// Two lives: one harpoon (damage 2) ends the run unless an octopus was eaten first.
		Lives = 2;
		SharkLives = 2;
		StartGame = false;
		// Each death adds to the saved count, until the sum-up's Continue clears it.
		tries = PlayerPrefs.GetInt("Tries");
		TotalTries = tries;
	}

	public virtual void Update()
	{
		// The damage scripts lower both by the same amount, so an eaten octopus also keeps the shark alive.
		SharkLives = Lives;
		TotalTries = tries;
		// Once the tutorial has been played, Begin (or Play again) starts the game directly.
		if (StartTouch.StartBtn && SymbolsTut.Played)
		{
			StartGame = true;
			Time.timeScale = 1;
			StartTouch.StartBtn = false;
		}
	}
}
