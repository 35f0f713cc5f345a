/*
 * Clicking this object hides the Moves texture and shows the Symbols texture.
 */
using UnityEngine;

public class MovesTut : MonoBehaviour {
	public GUITexture Moves;
	public GUITexture Symbols;

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown () {
		Moves.active = false;
		Symbols.active = true;
	}
}
