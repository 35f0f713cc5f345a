/*
 * Gives a GUI button a hover state: when the pointer enters, ActiveBtn is hidden and rollover
 * shown, and when it leaves the two swap back.
 */
using System;
using UnityEngine;

[Serializable]
public class Rollover : MonoBehaviour
{
	public GUITexture rollover;
	public GUITexture ActiveBtn;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseEnter()
	{
		ActiveBtn.active = false;
		rollover.active = true;
	}

	public virtual void OnMouseExit()
	{
		ActiveBtn.active = true;
		rollover.active = false;
	}
}
