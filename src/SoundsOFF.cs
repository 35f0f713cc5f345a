/*
 * Clicking this object mutes all audio by setting the global AudioListener.volume to 0.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SoundsOFF : MonoBehaviour
{
	public Camera PlayerCamera2;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		AudioListener.volume = 0f;
	}

	public virtual void Main()
	{
	}
}
