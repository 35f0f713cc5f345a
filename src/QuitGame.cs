/*
 * Clicking this object calls Application.Quit to close the application.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class QuitGame : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
