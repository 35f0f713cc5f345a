/*
 * Clicking this object's collider loads the scene named Credits. The other methods are empty.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Credits : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Credits");
	}

	public virtual void Main()
	{
	}
}
