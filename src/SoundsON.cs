/*
 * Clicking this object restores full audio by setting the global AudioListener.volume back to 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SoundsON : MonoBehaviour
{
	public Camera PlayerCamera;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		AudioListener.volume = 1f;
	}

	public virtual void Main()
	{
	}
}
