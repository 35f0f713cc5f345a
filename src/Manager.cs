using UnityEngine;
using System.Collections;

public class Manager : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update (){
	StartCoroutine (LoadLevel());
	}
	
	IEnumerator LoadLevel(){
		yield return new WaitForSeconds(4);
		Application.LoadLevel("MainMenu");
	}
}
