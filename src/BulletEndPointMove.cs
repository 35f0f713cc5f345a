using System;
using UnityEngine;

[Serializable]
public class BulletEndPointMove : UnityEngine.MonoBehaviour
{
	public float speed;

	public BulletEndPointMove() {}
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Translate(-Time.deltaTime * speed, 0, 0);
	}
}
