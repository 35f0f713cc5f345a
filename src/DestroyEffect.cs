/*
 * Removes this object whenever Z, X or C is pressed, the same keys ShowAllEffect uses to spawn
 * effects.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyEffect : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.X) || Input.GetKeyDown(KeyCode.Z) || Input.GetKeyDown(KeyCode.C))
		{
			Destroy(gameObject);
		}
	}
}
