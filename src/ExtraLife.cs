/*
 * Shows and animates the extra-life text while OctapusDie.ExtraLifeText equals 2 and the shark is
 * alive, and hides it otherwise. ResetText starts every frame; if the text is showing, it clears
 * the counter to 0 after one second, which ends the display.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ExtraLife : MonoBehaviour
{
	public GameObject ExtraLifeText;

	public virtual void Start()
	{
		ExtraLifeText.active = false;
	}

	public virtual void Update()
	{
		if (OctapusDie.ExtraLifeText == 2 && Die.SharkStatus)
		{
			ExtraLifeText.active = true;
			ExtraLifeText.animation.Play("WinLife");
		}
		else
		{
			ExtraLifeText.active = false;
		}
		StartCoroutine(ResetText());
	}

	public virtual IEnumerator ResetText()
	{
		if (ExtraLifeText.active)
		{
			yield return new WaitForSeconds(1);
			OctapusDie.ExtraLifeText = 0;
		}
	}
}
