/*
 * Holds the shared lightUp flag true while a Player-tagged collider is inside this trigger;
 * SharkController reads it.
 */
using UnityEngine;

public class LightUp : MonoBehaviour {
	public static bool lightUp;

	void Start () {
	}
	
	void Update () {
	
	}
	void OnTriggerEnter (Collider hit) {
		if(hit.gameObject.tag == "Player"){
			lightUp = true;
		}
	}
	void OnTriggerExit (Collider other) {
		if(other.gameObject.tag == "Player"){
			lightUp = false;
			
		}
	}
}
