using UnityEngine;
using System.Collections;

public class Level5Die : MonoBehaviour {
	
	//OBJECTS
	public GameObject SharkObject;
	public int damage = 2;
	
	public float time = 0.3f;
	public float orignalTime = 1;
	
	//SHARK DEATH OBJECTS SHOW
	public GameObject DeathEffect;
	public GameObject OuchEffect;
	
	public static bool Death;
	
	void Start () {
		Death = false;
		OuchEffect.renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	StartCoroutine(EndGame());
	}
	
	
	IEnumerator OnTriggerEnter(Collider other) {
	if (other.gameObject.tag == "Player"){
		
		//SHARK DAMAGE:
		GameManager.SharkLives -= damage;
		GameManager.Lives -= damage;
		
		Die.hitten = true;
		
		//Show Hit!
		OuchEffect.renderer.enabled = true;//Show
		StartCoroutine(AngelEffect());
		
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
			
			OuchEffect.renderer.enabled = true;//Show
			StartCoroutine(AngelEffect());
			SharkObject.animation.CrossFade("Death");//Death!

			Die.SharkStatus = false;//Death!!
			Death = true;
			Die.hitten = true;
			
			Time.timeScale = 0.3f;
		}
	}
}
	//=======================================================
	IEnumerator EndGame(){
		if(Death == true){
			yield return new WaitForSeconds(0.7f);
			OuchEffect.renderer.enabled = false;
			Time.timeScale = 0;
		}
	}
	//=======================================================
	//EFFECT SHOW
	IEnumerator AngelEffect(){
		//Show
		DeathEffect.active = true;
		yield return new WaitForSeconds(0.7f);
		DeathEffect.active = false;
	}
}
