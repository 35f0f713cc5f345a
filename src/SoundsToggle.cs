/*
 * Holds the shared SoundsOff flag. Each physics step, it shows the On object while sound is off
 * and the Off object while sound is on.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SoundsToggle : MonoBehaviour
{
	/// <summary>
	/// Because this field is static, it keeps its value across scene loads. Music reads it, and
	/// OnSounds and OffSounds write it.
	/// </summary>
	[NonSerialized]
	public static bool SoundsOff;

	public GameObject On;

	public GameObject Off;

	public virtual void FixedUpdate()
	{
		if (!SoundsOff)
		{
			On.active = false;
			Off.active = true;
		}
		else
		{
			On.active = true;
			Off.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
