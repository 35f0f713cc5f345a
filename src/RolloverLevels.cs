/*
 * Swaps a button's texture for its highlighted version while the mouse is over this object's
 * collider, and swaps it back when the mouse leaves.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RolloverLevels : MonoBehaviour
{
	public GUITexture Btn;

	public GUITexture RolloverBtn;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseEnter()
	{
		Btn.active = false;
		RolloverBtn.active = true;
	}

	public virtual void OnMouseExit()
	{
		Btn.active = true;
		RolloverBtn.active = false;
	}

	public virtual void Main()
	{
	}
}
