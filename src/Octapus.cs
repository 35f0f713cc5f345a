/*
 * Moves an octopus along a path driven by trigger zones. It swims left, dives after touching the
 * shark's route, moves left again after reaching UnderFloor, rises after BehindSharkObject, and
 * moves left after BehindSharkObject2. OnTriggerEnter only sets flags, and Update applies them in
 * order.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Octapus : MonoBehaviour
{
	public float speed;

	public float diveSpeed;

	public Transform OctapusPrefab;

	public GameObject clone;

	private bool trigger;

	private bool trigger2;

	private bool trigger3;

	private bool trigger4;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// While trigger is false this branch moves the octopus left. That is true at the start and
		// again after trigger2 clears trigger.
		if (!trigger)
		{
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
		}
		if (trigger)
		{
			transform.Translate(0f, -Time.deltaTime * diveSpeed, 0f);
		}
		// Each later flag clears the one before it: trigger2 clears trigger, trigger3 clears
		// trigger2, and trigger4 clears trigger3.
		if (trigger2)
		{
			trigger = false;
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
		}
		if (trigger3)
		{
			trigger2 = false;
			transform.Translate(0f, Time.deltaTime * diveSpeed, 0f);
		}
		if (trigger4)
		{
			trigger3 = false;
			transform.Translate(-Time.deltaTime * speed, 0f, 0f);
		}
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.name == "Shark_route")
		{
			trigger = true;
		}
		if (hit.gameObject.name == "UnderFloor")
		{
			trigger2 = true;
		}
		if (hit.gameObject.name == "BehindSharkObject")
		{
			trigger3 = true;
		}
		if (hit.gameObject.name == "BehindSharkObject2")
		{
			trigger4 = true;
		}
	}

	public virtual void Dive()
	{
		animation.Play("OctapusDive");
	}

	public virtual void Main()
	{
	}
}
