/*
 * Clicking this object's collider loads the scene named Settings.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Settings_Icon : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Settings");
	}

	public virtual void Main()
	{
	}
}
