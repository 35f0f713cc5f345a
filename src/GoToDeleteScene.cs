/*
 * Clicking this object's collider loads the scene named Delete.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GoToDeleteScene : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Delete");
	}

	public virtual void Main()
	{
	}
}
