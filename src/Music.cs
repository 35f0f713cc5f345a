/*
 * Starts this object's AudioSource once GameManager.StartGame becomes true. Stops it when time has
 * been slowed to 0.3 or less after the shark has died. Played makes sure Play is called only once
 * rather than every frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Music : MonoBehaviour
{
	public AudioClip ec;

	public bool MusicStart;

	public bool Played;

	public virtual void Start()
	{
		Played = false;
	}

	public virtual void Update()
	{
		if (!Played && GameManager.StartGame)
		{
			audio.Play();
			Played = true;
		}
		if (Time.timeScale <= 0.3f && !Die.SharkStatus)
		{
			audio.Stop();
		}
	}

	public virtual void Main()
	{
		// When the shared SoundsOff flag is set, pauses all audio through the global AudioListener
		// and resets Played.
		if (SoundsToggle.SoundsOff)
		{
			AudioListener.pause = true;
			Played = false;
		}
		else
		{
			AudioListener.pause = false;
		}
	}
}
