/*
 * While the menu scene runs, marks the shark as alive when the scene starts and copies the saved
 * Tries count into GameManager.TotalTries every frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MenuManager : MonoBehaviour
{
	public virtual void Start()
	{
		Die.SharkStatus = true;
	}

	public virtual void Update()
	{
		GameManager.TotalTries = PlayerPrefs.GetInt("Tries");
	}

	public virtual void Main()
	{
	}
}
