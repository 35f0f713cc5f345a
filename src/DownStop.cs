using UnityEngine;

public class DownStop : MonoBehaviour {
	public static bool stopDown;
	
	// Use this for initialization
	void Start () {
		stopDown = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider hit) {
		if (hit.gameObject.name == "Shark_route") {
			stopDown = true;
		}
	}
	void OnTriggerExit(Collider other) {
		if (other.gameObject.name == "Shark_route") {
			stopDown = false;
		}
	}
}
