using System;
using UnityEngine;

[Serializable]
public class Quit : UnityEngine.MonoBehaviour
{
	public Quit() {}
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
