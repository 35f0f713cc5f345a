/*
 * Holds a prefab reference and a time delay that defaults to 5; its methods have empty bodies.
 */
using System;
using UnityEngine;

[Serializable]
public class Bullet : MonoBehaviour
{
	public GameObject prefab;
	public int timeDelay;

	public Bullet()
	{
		timeDelay = 5;
	}

	public virtual void Start()
	{
	}

	public virtual void Upadate()
	{
	}
}
