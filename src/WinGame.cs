using UnityEngine;
using System.Collections;

public class WinGame : MonoBehaviour {
	public GameObject Shark;
	public AudioClip EndSound;
	public static bool Endoflevel;
	private bool triggered = false;
	public bool start;
	public string NextLevel;
	public static bool SharkMove;
	public GameObject SumpUpGUI;
	public int loadedLevel;
	public bool hasPlayed;//For the last win on octapus level
	
	// Use this for initialization
	void Start () {
		SumpUpGUI.active = false;
	}
	
	// Update is called once per frame
	void Update (){
		WinLevel6();
	}
	
	void OnTriggerEnter (Collider hit){
		if(loadedLevel != 6){
			if (hit.gameObject.name == "Shark_route") {
				HarpoonsFire.StopBullets = false;//Can's play!
				SharkMove = true;
				Endoflevel = true;
					
				audio.PlayOneShot(EndSound);
					
				StartCoroutine(EndGame());
					
				SumpUpGUI.active = true;
			}
		}
	}
	
	public virtual void winfunction (){
		Time.timeScale = 0;
		SharkMove = false;
	}
	
	IEnumerator EndGame(){
		if (Endoflevel == true){
			PlayerPrefs.SetInt("SavedLevel" + loadedLevel, loadedLevel);//Unlocks the next level on the menu
			yield return new WaitForSeconds(2);
			winfunction ();
		}
	}
	
	public virtual void WinLevel6 (){
		if(HarpoonsFire.HarpNumber == 100){
			
			HarpoonsFire.StopBullets = false;//Can's play!
			SharkMove = true;
			Endoflevel = true;
				
			// if no Sound has ever been played
			if(!hasPlayed){
				audio.PlayOneShot(EndSound);
				hasPlayed = true;//This sound only runs one time, just on the last level
			}
				
			StartCoroutine(EndGame());//Win
				
			SumpUpGUI.active = true;
		}
	}
}
