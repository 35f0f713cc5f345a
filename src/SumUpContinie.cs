/*
 * Clicking this object clears the saved Tries count, resets the end-of-level flag and returns to
 * the MainMenu scene.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SumUpContinie : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		// After the key is deleted, GetInt reads return 0, which the tries display then shows as
		// 1.
		PlayerPrefs.DeleteKey("Tries");
		WinGame.Endoflevel = false;
		Application.LoadLevel("MainMenu");
	}

	public virtual void Main()
	{
	}
}
