/*
 * Handles the shark touching its Shark_route trigger. It subtracts damage from both life counters,
 * plays a sound, sets hitten and flashes DeathEffect. A shark that survives gets a short
 * slow-motion pause. At zero lives it plays the death animation, saves another try, swaps the
 * clone for the harpoon death model and then freezes time. Other scripts read the static flags,
 * and Start resets them.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Die : MonoBehaviour
{
	public GameObject SharkObject;
	public GameObject clone;
	public GameObject harpoonDeath;
	[NonSerialized]
	public static bool StopGame;
	public int damage;
	public AudioClip looselife;
	public float time;
	public float orignalTime;
	public GameObject DeathEffect;
	[NonSerialized]
	public static bool hitten;

	public Die()
	{
		damage = 2;
		time = 0.3f;
		orignalTime = 1;
	}
	[NonSerialized]
	public static bool SharkStatus = true;

	public virtual void Start()
	{
		SharkStatus = true;
		hitten = false;
		harpoonDeath.renderer.enabled = false;
		DeathEffect.active = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.name == "Shark_route" && Time.timeScale == 1)
		{
			GameManager.SharkLives -= damage;
			GameManager.Lives -= damage;
			audio.PlayOneShot(looselife);
			hitten = true;
			StartCoroutine(AngelEffect());
			if (GameManager.SharkLives > 0)
			{
				// Runs the game at 0.3 speed; WaitForSeconds counts scaled time, so 0.1 seconds
				// lasts about 0.33 real seconds.
				Time.timeScale = time;
				yield return new WaitForSeconds(0.1f);
				Time.timeScale = orignalTime;
			}
			if (GameManager.SharkLives <= 0)
			{
				StartCoroutine(AngelEffect());
				SharkObject.animation.CrossFade("Death");
				SharkStatus = false;
				GameManager.tries++;
				// Saves the try count so it persists across sessions.
				PlayerPrefs.SetInt("Tries", GameManager.tries);
				OctapusDie.ExtraLifeText = 0;
				clone.renderer.enabled = false;
				harpoonDeath.renderer.enabled = true;
				Time.timeScale = 0.3f;
				yield return new WaitForSeconds(1.1f);
				// Time scale 0 stops play, which AvoidHarpoons treats as paused.
				Time.timeScale = 0;
			}
		}
	}

	public virtual IEnumerator AngelEffect()
	{
		DeathEffect.active = true;
		yield return new WaitForSeconds(0.7f);
		DeathEffect.active = false;
	}
}
