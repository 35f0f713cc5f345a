/*
 * Clicking sets the shared SoundsToggle.SoundsOff flag, activates the On object and deactivates
 * the Off object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OffSounds : MonoBehaviour
{
	public GameObject On;

	public GameObject Off;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		On.active = true;
		Off.active = false;
		SoundsToggle.SoundsOff = true;
	}

	public virtual void Main()
	{
	}
}
