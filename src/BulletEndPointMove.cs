/*
 * Moves the object left along its local x axis at speed units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class BulletEndPointMove : MonoBehaviour
{
	public float speed;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Translate(-Time.deltaTime * speed, 0, 0);
	}
}
