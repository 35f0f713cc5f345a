/*
 * Closes the application when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class ExitGame : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.Quit();
	}
}
