/*
 * Moves a net obstacle to the left after a delay and handles its collisions. Landing on NetTrigger
 * plays a one-shot landing animation, reaching BulletEndPoint destroys the net, and touching
 * Shark_route kills the shark. timer counts up every frame. Once it reaches StartTime (10 seconds
 * by default), the net moves at speed units per second while the shark is alive, and it spins
 * until it lands.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NetController : MonoBehaviour
{
	public float speed;

	public bool landing;

	public GameObject Net;

	public float timer;

	public float StartTime;

	public GameObject SharkObject;

	public int Nets;

	public GameObject DeathEffect;

	public NetController()
	{
		speed = 5f;
		StartTime = 10f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		timer += Time.deltaTime;
		if (timer >= StartTime && Die.SharkStatus)
		{
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
		}
		Animations();
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.name == "NetTrigger")
		{
			// Setting landing stops Animations from replaying NetRotate every frame.
			landing = true;
			Net.animation["NetLanding"].wrapMode = WrapMode.Once;
			Net.animation.Play("NetLanding");
		}
		if (hit.gameObject.name == "BulletEndPoint")
		{
			Destroy(Net);
		}
		if (hit.gameObject.name == "Shark_route")
		{
			SharkObject.animation.CrossFade("Death");
			StartCoroutine(AngelEffect());
			// Clearing this shared flag halts the movement of every net and lets Music stop the
			// soundtrack.
			Die.SharkStatus = false;
			// Slow motion for one second of game time. WaitForSeconds uses scaled time, so at a
			// scale of 0.3 the wait lasts about 3.3 real seconds before timeScale 0 freezes the
			// game.
			Time.timeScale = 0.3f;
			yield return new WaitForSeconds(1f);
			Time.timeScale = 0f;
		}
	}

	public virtual void Animations()
	{
		if (timer >= StartTime && !landing)
		{
			Net.animation.Play("NetRotate");
		}
	}

	/// <summary>
	/// Shows DeathEffect for one second of scaled game time, then hides it again.
	/// </summary>
	public virtual IEnumerator AngelEffect()
	{
		DeathEffect.active = true;
		yield return new WaitForSeconds(1f);
		DeathEffect.active = false;
	}

	public virtual void Main()
	{
	}
}
