/*
 * Moves the object backward by speed units every frame, so its pace depends on the frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class ParticleMove : MonoBehaviour
{
	public float speed;

	public ParticleMove()
	{
		speed = 0.1f;
	}

	public virtual void Update()
	{
		transform.Translate(Vector3.back * speed);
	}
}
