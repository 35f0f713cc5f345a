/*
 * Switches between happy, sad and smug face textures in reaction to game events. The showing flag
 * lets only one faces coroutine run at a time. A hit shows the sad face for two seconds. Reaching
 * InARow harpoons shows the smug face for one second, once per scene, and eating an octopus shows
 * it for one second.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Faces : MonoBehaviour
{
	public GUITexture Happy;
	public GUITexture Sad;
	public GUITexture Smartass;
	public int InARow;
	public bool hasPlayed;
	private bool showing;

	public virtual void Start()
	{
		Happy.enabled = true;
		Sad.enabled = false;
		Smartass.enabled = false;
		hasPlayed = false;
	}

	public virtual void Update()
	{
		if (!showing)
		{
			StartCoroutine(faces());
		}
	}

	public virtual IEnumerator faces()
	{
		showing = true;
		if (Die.hitten)
		{
			Happy.enabled = false;
			Smartass.enabled = false;
			Sad.enabled = true;
			yield return new WaitForSeconds(2);
			Happy.enabled = true;
			Smartass.enabled = false;
			Sad.enabled = false;
			// Clearing these flags uses up the hit, so the sad face is not shown again for it.
			Die.hitten = false;
			Explode.Death = false;
		}
		else if (HarpoonsFire.HarpNumber == InARow)
		{
			// hasPlayed stays true afterwards, so the streak reaction plays only once until Start
			// runs again.
			if (!hasPlayed)
			{
				Happy.enabled = false;
				Smartass.enabled = true;
				Sad.enabled = false;
				hasPlayed = true;
				yield return new WaitForSeconds(1);
				Happy.enabled = true;
				Smartass.enabled = false;
				Sad.enabled = false;
			}
		}
		else if (SharkOctapus.Eaten)
		{
			Happy.enabled = false;
			Smartass.enabled = true;
			Sad.enabled = false;
			yield return new WaitForSeconds(1);
			Happy.enabled = true;
			Smartass.enabled = false;
			Sad.enabled = false;
			SharkOctapus.Eaten = false;
		}
		showing = false;
	}
}
