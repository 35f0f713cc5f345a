/*
 * Counts the harpoons, obstacles and mines the shark passes while unhurt, and after enough in a
 * row flashes one of three praise messages picked at random. Touching an octopus flashes one of
 * two octopus messages instead. OnTriggerEnter raises the static counters and Update checks them
 * against their thresholds. The Random* methods then choose which message object the next
 * coroutine shows for 1.1 seconds. Counting only happens at normal time speed, and the counters
 * are reset in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AvoidHarpoons : MonoBehaviour
{
	public GameObject AvoidMessageObj;
	public GameObject OctopusMessageObj;
	public GameObject AvoidMessage1;
	public GameObject AvoidMessage2;
	public GameObject AvoidMessage3;
	public GameObject OctopusMessage1;
	public GameObject OctopusMessage2;
	public int LoadedLevel;
	/// <summary>
	/// Number of consecutive dodges needed for a praise message, 4 by default.
	/// </summary>
	public int HarpoondInARow;
	private int randomNumber;
	private int randomOctopusNumber;
	[NonSerialized]
	public static int HarpoonsNumber;
	[NonSerialized]
	public static int MinesNumber;

	public AvoidHarpoons()
	{
		HarpoondInARow = 4;
	}

	public virtual void Start()
	{
		HarpoonsNumber = 0;
		MinesNumber = 0;
	}

	public virtual void Update()
	{
		// A paused game (timeScale 0) hides both messages at once.
		if (Time.timeScale == 0)
		{
			AvoidMessageObj.active = false;
			OctopusMessageObj.active = false;
		}
		// Equality is used, so the message fires once when the count reaches 4, and the reset to 0
		// starts a new run.
		if (HarpoonsNumber == HarpoondInARow && Time.timeScale == 1)
		{
			RandomNumber();
			StartCoroutine(AvoidHarpoonsMessage());
			HarpoonsNumber = 0;
		}
		// Mines only earn praise on level 3, after exactly 10 are passed.
		if (LoadedLevel == 3 && MinesNumber == 10 && Time.timeScale == 1)
		{
			RandomMinesNumber();
			StartCoroutine(AvoidHarpoonsMessage());
			MinesNumber = 0;
		}
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		// Hits are not counted while Die.hitten is set, so a struck shark does not add to the
		// streak.
		if (hit.gameObject.tag == "Harpoons" || hit.gameObject.tag == "Obstacles")
		{
			if (Time.timeScale == 1 && !Die.hitten)
			{
				HarpoonsNumber++;
				HarpoonsFire.HarpNumber++;
			}
		}
		// The octopus tag depends on the level: level 3 uses OctapusUnderWater and the other
		// levels use Octapus.
		if (LoadedLevel != 3 && hit.gameObject.tag == "Octapus" && Time.timeScale == 1)
		{
			RandomOctopusNumber();
			StartCoroutine(OctopusMessage());
		}
		if (hit.gameObject.tag == "Mines" && Time.timeScale == 1 && !Die.hitten)
		{
			MinesNumber++;
		}
		if (LoadedLevel == 3 && hit.gameObject.tag == "OctapusUnderWater" && Time.timeScale == 1)
		{
			RandomOctopusNumber();
			StartCoroutine(OctopusMessage());
		}
	}

	public virtual IEnumerator AvoidHarpoonsMessage()
	{
		AvoidMessageObj.active = true;
		AvoidMessageObj.animation.Play("WinLife");
		yield return new WaitForSeconds(1.1f);
		AvoidMessageObj.active = false;
	}

	public virtual void RandomNumber()
	{
		// Integer Range excludes its upper bound, so this gives 1, 2 or 3, one value per message.
		randomNumber = UnityEngine.Random.Range(1, 4);
		if (randomNumber <= 1)
		{
			AvoidMessageObj = AvoidMessage1;
		}
		else if (randomNumber == 2)
		{
			AvoidMessageObj = AvoidMessage2;
		}
		else if (randomNumber >= 3)
		{
			AvoidMessageObj = AvoidMessage3;
		}
	}

	public virtual IEnumerator OctopusMessage()
	{
		OctopusMessageObj.active = true;
		OctopusMessageObj.animation.Play("WinLife");
		yield return new WaitForSeconds(1.1f);
		OctopusMessageObj.active = false;
	}

	public virtual void RandomOctopusNumber()
	{
		// Gives 1 or 2, because the upper bound is excluded.
		randomOctopusNumber = UnityEngine.Random.Range(1, 3);
		if (randomOctopusNumber <= 1)
		{
			OctopusMessageObj = OctopusMessage1;
		}
		else if (randomOctopusNumber >= 2)
		{
			OctopusMessageObj = OctopusMessage2;
		}
	}

	public virtual void RandomMinesNumber()
	{
		randomNumber = UnityEngine.Random.Range(1, 4);
		if (randomNumber <= 1)
		{
			AvoidMessageObj = AvoidMessage1;
		}
		else if (randomNumber == 2)
		{
			AvoidMessageObj = AvoidMessage2;
		}
		else if (randomNumber >= 3)
		{
			AvoidMessageObj = AvoidMessage3;
		}
	}
}
