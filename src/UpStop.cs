using UnityEngine;

public class UpStop : MonoBehaviour {
	public static bool stopUp;
	
	// Use this for initialization
	void Start () {
		stopUp = false;
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.name == "Shark_route") {
			stopUp = true;
		}
	}
	
	void OnTriggerExit(Collider hit) {
		if (hit.gameObject.name == "Shark_route") {
			stopUp = false;
		}
	}
}
