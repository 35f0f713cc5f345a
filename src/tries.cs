/*
 * Shows GameManager.TotalTries in this object's GUIText every frame. A count of 0 is first raised
 * to 1, so the first attempt reads as 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class tries : MonoBehaviour
{
	[NonSerialized]
	public static string text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (GameManager.TotalTries == 0)
		{
			GameManager.TotalTries = 1;
		}
		guiText.text = GameManager.TotalTries.ToString();
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Main()
	{
	}
}
