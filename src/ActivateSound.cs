using UnityEngine;

public class ActivateSound : MonoBehaviour {
	
	//====================================================================
	//Explosion sound
	
	public GameObject Shark;//Get Shark Object!
	public bool hasPlayed;// Use this for check the status of the boolean
	public AudioClip boom;//Boom!
	
	//====================================================================

	void Start () {
		audio.volume = 0.2f;//Sound Level
	}
	
	void Update () {
	
	}
	
	void OnTriggerEnter (Collider hit) {//Triggered by movement mines
	
		if(hit.gameObject.tag == "Mines" && hit.gameObject.layer != LayerMask.NameToLayer("UnderIslands") && !hasPlayed){
			Shark.audio.PlayOneShot(boom);
			hasPlayed = true;
		}
	}

}
