using System;
using UnityEngine;

[Serializable]
public class ExitGame : UnityEngine.MonoBehaviour
{
	public ExitGame() {}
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
