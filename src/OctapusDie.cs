/*
 * Handles an octopus that touches the shark's route. It sets the shared effect flag, increments
 * ExtraLifeText and grants a life when the game runs at normal speed and lives are below 4, then
 * destroys the octopus. Every frame it also destroys the octopus once lives reach 4.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OctapusDie : MonoBehaviour
{
	public GameObject Octapus;

	[NonSerialized]
	public static bool effect;

	[NonSerialized]
	public static int ExtraLifeText;

	public virtual void Start()
	{
		effect = false;
		Die.SharkStatus = true;
	}

	public virtual void Update()
	{
		killOctopus();
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.name == "Shark_route")
		{
			effect = true;
			ExtraLifeText++;
			addLife();
			// While time is slowed or frozen after a death, the octopus is left in place.
			if (Time.timeScale == 1f)
			{
				Destroy(Octapus);
			}
		}
		if (hit.gameObject.name == "BulletEndPoint")
		{
			Destroy(Octapus);
		}
	}

	public virtual void addLife()
	{
		// Caps lives at 4. With Lives at 3 it rises to 4; at 4 it stays. The grant is skipped
		// whenever timeScale is not exactly 1.
		if (Time.timeScale == 1f && GameManager.Lives < 4)
		{
			GameManager.Lives++;
		}
	}

	public virtual void killOctopus()
	{
		if (GameManager.Lives >= 4)
		{
			Destroy(Octapus);
		}
	}

	public virtual void Main()
	{
	}
}
