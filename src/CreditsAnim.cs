/*
 * After a scene finishes loading, plays the CreditsSign animation on this object, but only when
 * the loaded scene has build index 8.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class CreditsAnim : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnLevelWasLoaded(int level)
	{
		if (level == 8)
		{
			animation.Play("CreditsSign");
		}
	}

	public virtual void Main()
	{
	}
}
