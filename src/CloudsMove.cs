using System;
using UnityEngine;

[Serializable]
public class CloudsMove : UnityEngine.MonoBehaviour
{
	public float speed;
	public CloudsMove() {}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Translate(-Time.deltaTime * speed, 0, 0);
	}
}
