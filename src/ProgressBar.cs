/*
 * Draws a horizontal progress bar that fills over time during play. Update adds barSpeed per
 * second to progress and clamps it to 0..1, so at the default of 0.032 the bar fills in about 31
 * seconds. OnGUI draws the empty texture, then draws the full texture clipped to progress times
 * the bar's width.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ProgressBar : MonoBehaviour
{
	public float progress;

	public Vector2 pos;

	public Vector2 size;

	public Texture2D progressBarEmpty;

	public Texture2D progressBarFull;

	public float barSpeed;

	public int loadedLevel;

	public ProgressBar()
	{
		pos = new Vector2(20f, 40f);
		size = new Vector2(60f, 20f);
		barSpeed = 0.032f;
	}

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		// Hidden before the game starts, after the level ends, and whenever loadedLevel is 6.
		if (GameManager.StartGame && !WinGame.Endoflevel && loadedLevel != 6)
		{
			GUI.DrawTexture(new Rect(pos.x, pos.y, size.x, size.y), progressBarEmpty);
			// The group rect clips the full-width texture. At progress 0.5, only the left 30 of
			// the bar's 60 pixels are drawn.
			GUI.BeginGroup(new Rect(pos.x, pos.y, size.x * Mathf.Clamp01(progress), size.y));
			GUI.DrawTexture(new Rect(0f, 0f, size.x, size.y), progressBarFull);
			GUI.EndGroup();
		}
	}

	public virtual void Update()
	{
		progress += Time.deltaTime * barSpeed;
		progress = Mathf.Clamp01(progress);
	}

	public virtual void Main()
	{
	}
}
