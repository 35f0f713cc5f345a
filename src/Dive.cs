/*
 * Plays the SharkDive animation each time the primary mouse button is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class Dive : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			animation.Play("SharkDive");
		}
	}
}
