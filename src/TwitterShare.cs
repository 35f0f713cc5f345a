using UnityEngine;

public class TwitterShare : MonoBehaviour {
	
	//====================================================================
	//Variables to share on Social Media
	
	private string ShareUrl = "https://twitter.com/intent/tweet";
	private string pictureLink = "http://www.gamestudio.example/wp-content/uploads/2014/05/AppIcon2-144-140x140.png" ;
	private string link = "www.gamestudio.example/shark-it/";
	
	private const string LevelComplete = "I won the Level "; //Message 1
	private const string Challenge = "Can you play better than me?"; //More Info -or- Challenge
	private const string Space = " "; //Use this to separate the messages
	private const string On = "on Shark-it, with "; // Use this
	private const string Attempts = "Attempts! "; // More Info -or- Attempts
	private string LevelNumber; // Level Number or Id
	
	private int Score; // Score -> Short for Total Tries
	
	public int level;//Get Level number from Message Selector
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Score = GameManager.TotalTries;
		
		//Get Level number from previous Scripts:
		if(level == 1){
			LevelNumber = "1";
		}
		else if(level == 2){
			LevelNumber = "2";
		}
		else if(level == 3){
			LevelNumber = "3";
		}
		else if(level == 4){
			LevelNumber = "4";
		}
		else if(level == 5){
			LevelNumber = "5";
		}
		else if(level == 6){
			LevelNumber = "6";
		}
	}
	void OnMouseDown () {
		
		//====================================================================
		//String to share
		string Text = LevelComplete + Space + LevelNumber + Space + On + Score + Space + Attempts + Challenge;
		//Example: I won the Level [LevelNumber] on Shark-it, with [ count ] Attempts! [Challenge]
		//====================================================================
		
		//====================================================================
		//URL
		string url = ShareUrl + "?text=" + WWW.EscapeURL(Text + Space + link); //Share Text to Share
		//====================================================================
		
		//====================================================================
		//OPEN ON TWITTER
		Application.OpenURL(url);
		//====================================================================
	}
}
