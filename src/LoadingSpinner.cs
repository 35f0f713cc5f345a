/*
 * Draws loadingTexture centred on the screen and spinning while loading is true. Update lowers the
 * angle by rotSpeed degrees per second, and OnGUI rotates the GUI around the screen centre before
 * drawing.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingSpinner : MonoBehaviour
{
	public bool loading;
	public Texture loadingTexture;
	public float size;
	private float rotAngle;
	public float rotSpeed;

	public LoadingSpinner()
	{
		size = 70f;
		rotSpeed = 300f;
	}

	public virtual void Update()
	{
		if (loading)
		{
			rotAngle -= rotSpeed * Time.deltaTime;
		}
	}

	public virtual void OnGUI()
	{
		if (loading)
		{
			Vector2 pivot = new Vector2(Screen.width / 2, Screen.height / 2);
			// The remainder keeps the angle between -360 and 360; for example, -450 becomes -90.
			GUIUtility.RotateAroundPivot(rotAngle % 360, pivot);
			GUI.DrawTexture(new Rect((Screen.width - size) / 2, (Screen.height - size) / 2, size, size), loadingTexture);
		}
	}
}
