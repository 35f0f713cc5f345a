/*
 * Moves the object up or down at speed units per second, flipping direction when it enters
 * triggers named UpStop or DownStop.
 */
using UnityEngine;

public class SubMarineController : MonoBehaviour {
	public float speed = 0.05f;
	public bool Up = true;
	public bool Down;
	
	
	void Start () {
		// Start always begins with upward motion, whatever the inspector holds.
		Up = true;
		Down = false;
	}
	
	// Update is called once per frame
	void Update () {
		SubMove();
	}
	
	void SubMove(){
		if (Up){
			transform.Translate(0, Time.deltaTime * speed , 0 );
		}
		else if(Up == false){
			transform.Translate(0, -Time.deltaTime * speed , 0 );
		}
	}
	
	void OnTriggerEnter (Collider hit) {
		if(hit.gameObject.name == "UpStop") {
			Up = false;
		}
		if(hit.gameObject.name == "DownStop") {
			Up = true;
		}
	}
}
