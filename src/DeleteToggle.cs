/*
 * A click on this object swaps the visible GUITexture buttons. Only DoneBtn is left active;
 * DeleteBtn, NoBtn and SureBtn are all deactivated.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class DeleteToggle : MonoBehaviour
{
	public GUITexture DeleteBtn;

	public GUITexture DoneBtn;

	public GUITexture NoBtn;

	public GUITexture SureBtn;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		DeleteBtn.active = false;
		DoneBtn.active = true;
		NoBtn.active = false;
		SureBtn.active = false;
	}

	public virtual void Main()
	{
	}
}
