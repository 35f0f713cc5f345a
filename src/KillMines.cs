/*
 * Destroys the assigned Mine when this trigger meets an object named KillMines.
 */
using UnityEngine;

public class KillMines : MonoBehaviour {
	public GameObject Mine;

	void Start () {
	}
	
	void Update () {
	}
	void OnTriggerEnter (Collider other) {
		if(other.gameObject.name == "KillMines"){
		Destroy(Mine);
 		}
	}
}
