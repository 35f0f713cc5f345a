using UnityEngine;
//This Script is for controlling the water sound:
[RequireComponent(typeof(AudioSource))]

public class WaterManager : MonoBehaviour {
	
	public AudioClip SeaSound;
	
	// Use this for initialization
	void Start () {
		//Check if the game is paused or not
		if(Time.timeScale != 0){
			audio.clip = SeaSound;
			audio.Play();
		}
		else{
			audio.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
