/*
 * Spawns OctapusObj copies of the prefab, one every five seconds, at the position and rotation of
 * the scene object named OctapusSpawn. The lives check runs once, when the coroutine starts, not
 * before each spawn.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OctapusSpawn : MonoBehaviour
{
	public GameObject OctapusPrefab;

	public int OctapusObj;

	public virtual void Start()
	{
		StartCoroutine(OctapusInst());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OctapusInst()
	{
		if (GameManager.Lives <= 4)
		{
			// With OctapusObj set to 3, copies appear at about 5, 10 and 15 seconds of game time.
			// A value of zero or less spawns none.
			while (OctapusObj > 0)
			{
				yield return new WaitForSeconds(5f);
				Instantiate(OctapusPrefab, GameObject.Find("OctapusSpawn").transform.position, GameObject.Find("OctapusSpawn").transform.rotation);
				OctapusObj--;
			}
		}
	}

	public virtual void Main()
	{
	}
}
