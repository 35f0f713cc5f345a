/*
 * Handles a Player hitting the mine: it shows eu, destroys Mine 0.4 seconds later and takes damage
 * off both GameManager life counts. A surviving shark gets a short slow-motion pulse; a dead one
 * sets the shared Death flag, which EndGame turns into a full freeze.
 */
using UnityEngine;
using System.Collections;

public class Explode : MonoBehaviour {
	public GameObject eu;
	public GameObject Mine;
	public int damage = 2;
	
	public float time = 0.3f;
	public float orignalTime = 1;
	
	public static bool Death;
	
	public GameObject[] destroyObjects;
	
	
	void Start () {
		eu.active = false;
		Death = false;
	}
	
	// Update is called once per frame
	void Update () {
	StartCoroutine(EndGame());
	}
	
	
	IEnumerator OnTriggerEnter(Collider other) {
	if (other.gameObject.tag == "Player"){
		
		eu.active = true;
		StartCoroutine (ReturnNonActive());
		
		//SHARK DAMAGE:
		GameManager.SharkLives -= damage;
		// With damage 2, three lives become one and take the slowdown; two lives become zero and
		// take the death branch.
		GameManager.Lives -= damage;
		
		Die.hitten = true;
		
		//Shark is not Dead
		if(GameManager.SharkLives > 0) {
		//Screen Time Effect
			Time.timeScale = time;
			
			//Particle Effect -> USE TIME!
			yield return new WaitForSeconds(0.1f);
			Time.timeScale = orignalTime;
		}
		
		//Shark is Dead;
		if(GameManager.SharkLives <= 0) {
			Die.SharkStatus = false;//Death!!
			Death = true;
			Die.hitten = true;
			
			Time.timeScale = 0.3f;
		}
	}
}
	//=======================================================
	IEnumerator ReturnNonActive(){
		yield return new WaitForSeconds(0.4f);
		Destroy(Mine);
	}
	//=======================================================
	IEnumerator EndGame(){
		// Update starts this every frame, so the freeze follows 0.7 scaled seconds after Death is
		// set.
		if(Death == true){
			yield return new WaitForSeconds(0.7f);
			Time.timeScale = 0;
		}
	}
}
