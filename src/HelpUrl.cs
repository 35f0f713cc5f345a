/*
 * Clicking this object opens a fixed help page in the system browser through Application.OpenURL.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class HelpUrl : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.OpenURL("http://www.studio-games.example/shark-help-page/");
	}

	public virtual void Main()
	{
	}
}
