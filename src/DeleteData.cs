/*
 * Keeps a referenced object hidden until this object is clicked, then shows it.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class DeleteData : MonoBehaviour
{
	public GameObject delete;

	public virtual void Awake()
	{
		// Awake runs before any Start, so the object is inactive before the first frame, whatever
		// its state in the scene.
		delete.active = false;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		delete.active = true;
	}

	public virtual void Main()
	{
	}
}
