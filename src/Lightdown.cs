using UnityEngine;

public class Lightdown : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter (Collider hit) {
		if(hit.gameObject.tag == "Player"){
			LightUp.lightUp = false;
		}
	}
	
}
