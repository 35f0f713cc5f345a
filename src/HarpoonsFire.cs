using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HarpoonsFire : Bullet
{
	[NonSerialized]
	public static int HarpNumber;

	// A win sets this false: no more harpoons.
	[NonSerialized]
	public static bool StopBullets;

	public override void Start()
	{
		StopBullets = true;
		StartCoroutine(Fire());
	}

	public virtual IEnumerator Fire()
	{
		// Fires every timeDelay scaled seconds while the game runs and the shark lives.
		while (StopBullets)
		{
			yield return new WaitForSeconds(timeDelay);
			if (StopBullets && GameManager.StartGame && Die.SharkStatus)
			{
				Instantiate(prefab, transform.position, transform.rotation);
			}
		}
	}
}
