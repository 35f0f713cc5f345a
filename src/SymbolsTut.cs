/*
 * Clicking the symbols screen ends the tutorial and begins play by hiding both tutorial objects,
 * marking Played, reviving the shark and resuming time.
 */
using UnityEngine;

public class SymbolsTut : MonoBehaviour {
	
	//====================================================================
	//OBJECTS:
	
	public GameObject TutorialManager;
	public GUITexture Symbols;
	
	//====================================================================
	//STATIC BOOLEANS:
	
	public static bool Played;
	
	//====================================================================
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown () {
		TutorialManager.active = false;
		
		Played = true;
		
		Symbols.active = false;
		Die.SharkStatus = true;
		// SharkOctapus only accepts octopus pickups while the time scale is exactly 1.
		Time.timeScale = 1;
		GameManager.StartGame = true;
		StartTouch.StartBtn = false;
		
	}
}
