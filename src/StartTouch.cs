/*
 * Holds the game until the start button is clicked. StartBtn turns true and Begin is hidden either
 * on that click or at once when Playagain has flagged a restart.
 */
using System;
using UnityEngine;

[Serializable]
public class StartTouch : MonoBehaviour
{
	[NonSerialized]
	public static bool StartBtn;
	public GameObject Begin;

	public virtual void Start()
	{
		StartBtn = false;
		// newGame is cleared after use, so only the first load after a replay skips the prompt.
		if (Playagain.newGame)
		{
			StartBtn = true;
			Begin.active = false;
			Playagain.newGame = false;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		StartBtn = true;
		Begin.active = false;
	}
}
