/*
 * Turns player input into shark animations. An upward touch swipe of more than 50 pixels plays
 * Jump, and other ongoing touches play Dive. A left mouse click plays Dive and a right click plays
 * Jump. Once WinGame.SharkMove is set, input is ignored, a constant force pushes the shark, and a
 * coroutine freezes time five seconds later. Swimm is queued every frame so it resumes after a
 * jump or dive.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SharkMovement : MonoBehaviour
{
	public GameObject Shark;

	public Vector3 SkarkPos;

	public float speed;

	public Transform player;

	private Vector2 firstPoint;

	private Vector2 lastPoint;

	public SharkMovement()
	{
		speed = 6f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!WinGame.SharkMove)
		{
			Touch[] touches = Input.touches;
			for (int i = 0; i < touches.Length; i++)
			{
				if (touches[i].phase == TouchPhase.Began)
				{
					// A new touch resets both points, so the swipe is measured from where that
					// touch began.
					firstPoint = touches[i].position;
					lastPoint = touches[i].position;
				}
				if (touches[i].phase == TouchPhase.Moved)
				{
					lastPoint = touches[i].position;
				}
				// Began and Moved both pass this check, so the animation is chosen while the
				// finger is still down, not when it is lifted.
				if (touches[i].phase != TouchPhase.Ended)
				{
					// Touch y grows upward. firstPoint.y 100 and lastPoint.y 200 give -100, so the shark
					// jumps. A tap (0) dives. Exactly -50 does neither.
					if (firstPoint.y - lastPoint.y < -50f)
					{
						// A speed of 2.5 plays the clip at two and a half times its normal rate.
						animation["Jump"].speed = 2.5f;
						animation.CrossFade("Jump");
					}
					else if (firstPoint.y - lastPoint.y > -50f)
					{
						animation["Dive"].speed = 2.5f;
						animation.CrossFade("Dive");
					}
				}
			}
		}
		if (!WinGame.SharkMove && Input.GetMouseButtonDown(0))
		{
			animation["Dive"].speed = 2.5f;
			animation.CrossFade("Dive");
		}
		if (!WinGame.SharkMove && Input.GetMouseButtonDown(1))
		{
			animation["Jump"].speed = 2.5f;
			animation.CrossFade("Jump");
		}
		if (WinGame.SharkMove)
		{
			rigidbody.AddForce(3f, -0.3f, 0f);
			// A new SharkEscape coroutine starts on every frame while SharkMove holds. The
			// earliest one freezes time five seconds later.
			StartCoroutine(SharkEscape());
		}
		// PlayQueued with its default mode waits for the animations currently playing to finish
		// before Swimm starts.
		animation.PlayQueued("Swimm");
	}

	/// <summary>
	/// Waits five seconds of scaled time, then sets timeScale to 0, which stops all further
	/// scaled-time waits.
	/// </summary>
	public virtual IEnumerator SharkEscape()
	{
		yield return new WaitForSeconds(5f);
		Time.timeScale = 0f;
	}

	public virtual void Main()
	{
	}
}
