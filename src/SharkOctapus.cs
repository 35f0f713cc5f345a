using UnityEngine;
using System.Collections;

public class SharkOctapus :MonoBehaviour {
	
	//====================================================================
	//SOUNDS
	public AudioClip CollectOctapusSound;
	
	//====================================================================
	//Octapus!
	
	public GameObject OctapusInstance;
	public int loadedLevel;//Level number from the load level script!
	
	//====================================================================
	//Octapus receive effect:
	
	public GameObject OctopusEfeect;
	public GameObject WinOctopusMessageObj;
	public GameObject OctopusWinMessage1;
	public GameObject OctopusWinMessage2;
	public GameObject BubbleEffect;
	
	//====================================================================
	//OctapusEaten
	
	public static bool Eaten;
	
	//====================================================================
	//Relative Object Stopper
	
	public static bool stopActions;
	
	//====================================================================
	//RANDOM:
	private int randomNumber;
	
	
	void Start () {
		//Its Active only when Objects are drawn:
		OctopusEfeect.active = false;
		
		//Eaten Octopus:
		Eaten = false;
	}
	
	void Update () {
		
		if(Time.timeScale == 0){
			//Hide the nice object
			WinOctopusMessageObj.active = false;
		}
		//====================================================================

	}
	
	IEnumerator OnTriggerEnter (Collider hit){
		
		if(loadedLevel != 3){
			if(hit.gameObject.tag == "Octapus" && Die.SharkStatus && Time.timeScale == 1){//If The Gam is not paused! 
				audio.PlayOneShot(CollectOctapusSound);
				Eaten = true;
				
				//Show The octapus stats when the game is not paused!!
				if(Time.timeScale == 1){//SHOW
					RandomNumber();
					StartCoroutine(OctopusMessageWin());
				}

				OctopusEfeect.active = true;
				yield return new WaitForSeconds(0.4f);
				OctopusEfeect.active = false;
			}
		}
		else if(loadedLevel == 3){
			if(hit.gameObject.tag == "OctapusUnderWater" && !Explode.Death && Time.timeScale == 1){//If The Gam is not paused! 
				audio.PlayOneShot(CollectOctapusSound);
				Eaten = true;
				
				//Show The octapus stats when the game is not paused!!
				if(Time.timeScale == 1){//SHOW
					RandomNumber();
					StartCoroutine(OctopusMessageWin());
					StartCoroutine(Bubble());
				}
			}
		}
		
	}
	
	void RandomNumber (){//Take a Random Number from 2 options:
		if(Die.SharkStatus){
			randomNumber = Random.Range(1 , 3);//Random Number
			if(randomNumber <= 1){//Chose the Object
				WinOctopusMessageObj = OctopusWinMessage1;
			}
			else if(randomNumber >= 2){
				WinOctopusMessageObj = OctopusWinMessage2;
			}
		}
	}
	
	//====================================================================
	//Octapus Message Effect:
	IEnumerator OctopusMessageWin(){
		if(Die.SharkStatus){
			WinOctopusMessageObj.active = true;
			WinOctopusMessageObj.animation.Play("WinLife");
			yield return new WaitForSeconds(1.1f);
			WinOctopusMessageObj.active = false;
		}
	}

	//====================================================================
	//Stop those messages when its needed:
	void StopAllMessages (){
		
		if(Time.timeScale != 1){
				WinOctopusMessageObj.active = false;
		}
	}
	//====================================================================
	//OctapusEaten Underwater
	IEnumerator Bubble (){
		BubbleEffect.active = true;
		yield return new WaitForSeconds(0.8f);
		BubbleEffect.active = false;
	}
	//====================================================================
}
