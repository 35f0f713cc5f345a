using System;
using UnityEngine;

[Serializable]
public class Dive : UnityEngine.MonoBehaviour
{
	public Dive() {}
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
