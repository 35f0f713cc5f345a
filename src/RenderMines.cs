/*
 * Keeps the mine mesh hidden until it enters the trigger named Render, then destroys the whole
 * object when it leaves.
 */
using UnityEngine;

public class RenderMines : MonoBehaviour {
	
	//RENDER MINE MESH;
	
	void Start () {
		renderer.enabled = false;
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.name == "Render") {
			renderer.enabled = true;
		}
	}
	void OnTriggerExit(Collider other) {
		if (other.gameObject.name == "Render") {
			Destroy(this.gameObject);
		}
	}
}
