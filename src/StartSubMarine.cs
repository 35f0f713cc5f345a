/*
 * Hides SubMarine at start and shows it once an object named Shark_route enters this trigger.
 */
using UnityEngine;

public class StartSubMarine : MonoBehaviour {
	public GameObject SubMarine;

	void Start () {
		SubMarine.active = false;//Hide SubMarine On Map Select
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit) {
		if (hit.gameObject.name == "Shark_route") {
			SubMarine.active = true;
		}
	}
}
