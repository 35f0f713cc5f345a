using UnityEngine;

public class WinMessages : MonoBehaviour {
	
	//====================================================================
	//Win Messages//
	public GameObject WinMessageObj;//General Object
	public GameObject WinMessage1;//1 M
	public GameObject WinMessage2;//2 M

	private int randomNumber;
	
	//====================================================================
	// Use this for initialization
	void Start () {
		RandomNumber();
	}
	
	// Update is called once per frame
	void Update () {
		if(WinGame.Endoflevel == true){
			WinLevelMessage();
		}
	}
	void WinLevelMessage (){//Win Messages Function
		WinMessageObj.active = true; 
	}
	
	void RandomNumber (){//Take a Random Number from 2 options:
		randomNumber = Random.Range(1 , 3);//Random Number
		if(randomNumber == 1){//Chose the Object
			WinMessageObj = WinMessage1;
		}
		else if(randomNumber == 2){
			WinMessageObj = WinMessage2;
		}
	}
}
