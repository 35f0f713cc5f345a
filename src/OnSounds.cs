/*
 * Clicking clears the shared SoundsToggle.SoundsOff flag, activates the Off object and deactivates
 * the On object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OnSounds : MonoBehaviour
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
		Off.active = true;
		On.active = false;
		SoundsToggle.SoundsOff = false;
	}

	public virtual void Main()
	{
	}
}
