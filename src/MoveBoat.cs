/*
 * Slides the boat left at speed units per second, playing its wave animation until
 * WinGame.Endoflevel is set, then sets the static end flag 3.5 seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MoveBoat : MonoBehaviour
{
	public float speed = 0f;
	public GameObject boat;
	public GameObject BoatObject;
	[NonSerialized]
	public static bool end = false;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (!WinGame.Endoflevel)
		{
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
			boat.animation.Play("BoatWaveAnim");
		}
		else
		{
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
			// A new coroutine starts every frame after the level ends, so end first turns true 3.5
			// seconds after the first one.
			StartCoroutine(End());
		}
	}
	
	public virtual IEnumerator End()
	{
		yield return new WaitForSeconds(3.5f);
		end = true;
	}
	
	public virtual void Main()
	{
	}
}
