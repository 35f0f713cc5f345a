/*
 * Reloads the current scene on click. It sets newGame so StartTouch skips the start prompt, and
 * clears GameManager.StartGame and HarpoonsFire.HarpNumber.
 */
using System;
using UnityEngine;

[Serializable]
public class Playagain : MonoBehaviour
{
	[NonSerialized]
	public static bool newGame;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		newGame = true;
		Application.LoadLevel(Application.loadedLevel);
		GameManager.StartGame = false;
		HarpoonsFire.HarpNumber = 0;
	}
}
