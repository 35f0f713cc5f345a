/*
 * Returns to the MainMenu scene when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Quit : MonoBehaviour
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
}
