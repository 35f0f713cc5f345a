/*
 * Clicking this object opens a fixed bug-report page in the system browser through
 * Application.OpenURL.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class reportbug : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.OpenURL("http://www.studio-games.example/report-a-bug-for-shark-it-the-game/");
	}

	public virtual void Main()
	{
	}
}
