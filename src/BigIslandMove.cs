/*
 * Scrolls the island left along its local x axis at speed units per second, and plays Sound once
 * five seconds after it starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BigIslandMove : MonoBehaviour
{
	public float speed;
	public AudioClip Sound;

	public virtual void Start()
	{
		StartCoroutine(SoundFuntion());
	}

	public virtual void Update()
	{
		transform.Translate(-Time.deltaTime * speed, 0, 0);
	}

	public virtual IEnumerator SoundFuntion()
	{
		yield return new WaitForSeconds(5);
		audio.PlayOneShot(Sound);
	}
}
