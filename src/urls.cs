/*
 * Clicking this object opens the address stored in the url field through Application.OpenURL.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class urls : MonoBehaviour
{
	public string url;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.OpenURL(url);
	}

	public virtual void Main()
	{
	}
}
