/*
 * Runs the level-select menu. Each frame it shows a locked or unlocked texture for each level and
 * turns that level's click collider on or off, based on saved progress. On a left click it
 * raycasts from the main camera and loads the level whose collider was hit. Main fills the
 * progress fields from the PlayerPrefs keys SavedLevel1 to SavedLevel6. GetInt returns 0 for a
 * missing key, and 0 is the locked case in Update.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	public GUITexture level1Unlocked;

	public GUITexture level1Locked;

	public GUITexture level2Unlocked;

	public GUITexture level2Locked;

	public GUITexture level3Unlocked;

	public GUITexture level3Locked;

	public GUITexture level4Unlocked;

	public GUITexture level4Locked;

	public GUITexture level5Unlocked;

	public GUITexture level5Locked;

	public GUITexture level6Unlocked;

	public GUITexture level6Locked;

	public GameObject level1Collider;

	public GameObject level2Collider;

	public GameObject level3Collider;

	public GameObject level4Collider;

	public GameObject level5Collider;

	public GameObject level6Collider;

	/// <summary>
	/// Progress values as read from PlayerPrefs. Each one gates the next level: levelReached2 must
	/// equal exactly 2 to unlock level 3, levelReached3 must equal 3 to unlock level 4, and so on.
	/// </summary>
	public int levelReached1;

	public int levelReached2;

	public int levelReached3;

	public int levelReached4;

	public int levelReached5;

	public int levelReached6;

	public virtual void Update()
	{
		// Level 1 is shown unlocked in both branches, so levelReached1 only decides level 2. A
		// value other than 0 or 1 leaves level 2's textures and collider as they already were.
		if (levelReached1 == 1)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			level2Collider.active = true;
		}
		else if (levelReached1 == 0)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			level2Unlocked.enabled = false;
			level2Locked.enabled = true;
			level2Collider.active = false;
		}
		// Any value other than 2 or 0 matches neither branch, so level 3 keeps its previous state.
		// The same holds for levels 4 and 5 below.
		if (levelReached2 == 2)
		{
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			level3Collider.active = true;
		}
		else if (levelReached2 == 0)
		{
			level3Unlocked.enabled = false;
			level3Locked.enabled = true;
			level3Collider.active = false;
		}
		if (levelReached3 == 3)
		{
			level4Unlocked.enabled = true;
			level4Locked.enabled = false;
			level4Collider.active = true;
		}
		else if (levelReached3 == 0)
		{
			level4Unlocked.enabled = false;
			level4Locked.enabled = true;
			level4Collider.active = false;
		}
		if (levelReached4 == 4)
		{
			level5Unlocked.enabled = true;
			level5Locked.enabled = false;
			level5Collider.active = true;
		}
		else if (levelReached4 == 0)
		{
			level5Unlocked.enabled = false;
			level5Locked.enabled = true;
			level5Collider.active = false;
		}
		// Level 6 only has a locking branch here. When levelReached5 is non-zero, its textures and
		// collider stay as they were set in the scene.
		if (levelReached5 == 0)
		{
			level6Unlocked.enabled = false;
			level6Locked.enabled = true;
			level6Collider.active = false;
		}
		// Clicks are handled only after this frame's lock state has been applied, so a locked
		// level's inactive collider cannot be hit.
		if (!Input.GetMouseButtonDown(0))
		{
			return;
		}
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo;
		// The ray reaches 20 units. If it hits no collider within that range, the click does
		// nothing.
		if (!Physics.Raycast(ray, out hitInfo, 20f))
		{
			return;
		}
		// Matching uses the name of the hit collider's GameObject, so the scene objects must be
		// named Level1Collider to Level5Collider exactly. Only these five names lead to a scene
		// load.
		if (hitInfo.collider.name == "Level1Collider")
		{
			Application.LoadLevel("level1");
		}
		if (hitInfo.collider.name == "Level2Collider")
		{
			Application.LoadLevel("level2");
		}
		if (hitInfo.collider.name == "Level3Collider")
		{
			Application.LoadLevel("level3");
		}
		if (hitInfo.collider.name == "Level4Collider")
		{
			Application.LoadLevel("level4");
		}
		if (hitInfo.collider.name == "Level5Collider")
		{
			Application.LoadLevel("level5");
		}
	}

	public virtual void Main()
	{
		// A missing key reads as 0, which the Update branches treat as locked.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
	}
}
