using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NextScene : MonoBehaviour
{
	public int loadedLevel;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		// Loads by the build index set on this component.
		Application.LoadLevel(loadedLevel);
	}

	public virtual void Main()
	{
	}
}
