/*
 * Opens a feed-sharing dialog in the browser when the object is clicked, announcing the level won
 * and the number of attempts. Update copies GameManager.TotalTries and turns the level field into
 * text every frame, so OnMouseDown builds the message from the latest values.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FacebookShare : MonoBehaviour
{
	private string AppId;
	private string ShareUrl;
	private string pictureLink;
	private string link;
	private string redirectUri;
	public int level;
	private string LevelNumber;
	private int Score;

	public FacebookShare()
	{
		AppId = "YOUR_FACEBOOK_APP_ID";
		ShareUrl = "http://www.facebook.com/dialog/feed";
		pictureLink = "http://www.game-studio.example/wp-content/uploads/2014/05/AppIcon2-144-140x140.png";
		link = "http://www.game-studio.example/shark-it/";
		redirectUri = "https://www.facebook.com";
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Score = GameManager.TotalTries;
		// Level values outside 1 to 6 leave LevelNumber unchanged.
		if (level == 1)
		{
			LevelNumber = "1";
		}
		else if (level == 2)
		{
			LevelNumber = "2";
		}
		else if (level == 3)
		{
			LevelNumber = "3";
		}
		else if (level == 4)
		{
			LevelNumber = "4";
		}
		else if (level == 5)
		{
			LevelNumber = "5";
		}
		else if (level == 6)
		{
			LevelNumber = "6";
		}
	}

	public virtual void OnMouseDown()
	{
		// Combines the level text and attempt count, so level 2 with 7 tries reads as the level
		// "2" and "7 Attempts".
		string description = "I won the Level " + " " + LevelNumber + " " + "on Shark-it, with " + Score + " " + "Attempts! " + "Can you play better than me?";
		// Each parameter value is URL-escaped, so the spaces and punctuation in the description
		// survive in the query string.
		string uri = ShareUrl + "?app_id=" + AppId + "&link=" + WWW.EscapeURL(link) + "&picture=" + WWW.EscapeURL(pictureLink) + "&description=" + WWW.EscapeURL(description) + "&redirect_uri=" + WWW.EscapeURL(redirectUri);
		Application.OpenURL(uri);
	}
}
