/*
 * Shows the octopus effect while OctapusDie.effect is set. Update starts a coroutine every frame,
 * and when the flag is set that coroutine shows the object for one second and then hides it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ActiveOctapusEffect : MonoBehaviour
{
	public GameObject OctopusEffect;

	public virtual void Start()
	{
		OctopusEffect.active = false;
	}

	public virtual void Update()
	{
		StartCoroutine(BubbleEffect());
	}

	public virtual IEnumerator BubbleEffect()
	{
		if (OctapusDie.effect)
		{
			OctopusEffect.active = true;
			yield return new WaitForSeconds(1);
			OctopusEffect.active = false;
		}
		else
		{
			OctopusEffect.active = false;
		}
	}
}
