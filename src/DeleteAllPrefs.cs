/*
 * Erases every saved PlayerPrefs value at start, then loads the MainMenu scene after two seconds;
 * Update starts a new delayed load every frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
	public string Attention;

	public DeleteAllPrefs()
	{
		Attention = string.Empty;
	}

	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}

	public virtual void Update()
	{
		StartCoroutine(Goback());
	}

	public virtual IEnumerator Goback()
	{
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MainMenu");
	}
}
