/*
 * Drifts the clouds left along their local x axis at speed units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class CloudsMove : MonoBehaviour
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
