/*
 * Scrolls the material's texture sideways over time, wrapping the offset every whole unit.
 */
using UnityEngine;

public class ScrollScript : MonoBehaviour {
	public float speed;

	void Update () {
		renderer.material.mainTextureOffset = new Vector2(Time.time * speed % 1, 0);
	}
}
