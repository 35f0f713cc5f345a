/*
 * Shows the current GameManager.Lives value in this object's GUIText and refreshes it every frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OctopCollection : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		guiText.text = GameManager.Lives.ToString();
	}

	public virtual void Main()
	{
	}
}
