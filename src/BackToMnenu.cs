/*
 * Clicking this object's collider loads the scene named MainMenu through Application.LoadLevel,
 * which replaces the current scene.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class BackToMnenu : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("MainMenu");
	}

	public virtual void Main()
	{
	}
}
