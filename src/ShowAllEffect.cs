/*
 * Lets a viewer step through effect prefabs: Z spawns the previous one, X the next one, and C the
 * current one again, all at the origin. Text1 shows the one-based number and name. EffectName and
 * Effect are paired by index, and i wraps between 0 and 51.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ShowAllEffect : MonoBehaviour
{
	public string[] EffectName;
	public Transform[] Effect;
	public GUIText Text1;
	public int i;

	public ShowAllEffect()
	{
		EffectName = new string[] { "BlueBall", "DeadBall", "DeadExplode", "ElementalArrow", "ElementalArrow2", "ElementalBal", "ElementalBall2", "ElementalBall3", "ElementalBall4", "Explode", "Explode2", "Explode3", "Explode4", "Explode5", "Explode6", "Explode7", "Explode8", "Explode9", "Explode10", "Explode11", "FireBall", "FlameEmission", "Hole", "IceBall", "IceCloud", "Kunai", "Kunai2", "Kunai3", "Kunai4", "Kunai5", "LaserFire", "LaserFire2", "LightningArrow", "LightningBall", "LightningBall2", "LightningRotateBall", "MagicCircleExplode", "MagicCircleRelease", "MagicCube", "PosionExplode", "Portal", "Portal2", "RainBowExplode", "RainBowExplode2", "RuneOfMagicCircle", "StarCore", "StormCloud", "Strom", "SummonMagicCircle", "SummonMagicCircle2", "SummonMagicCircle3", "Swamp" };
		Effect = new Transform[53];
	}

	public virtual void Start()
	{
		// Spawns the effect at the starting index i.
		Instantiate(Effect[i], new Vector3(0, 0, 0), Quaternion.identity);
	}

	public virtual void Update()
	{
		// When i is 0 the text reads "1:BlueBall".
		Text1.text = (i + 1) + ":" + EffectName[i];
		if (Input.GetKeyDown(KeyCode.Z))
		{
			// Steps backward; from 0 it wraps to 51, the last name.
			if (i <= 0)
			{
				i = 51;
			}
			else
			{
				i--;
			}
			Instantiate(Effect[i], new Vector3(0, 0, 0), Quaternion.identity);
		}
		if (Input.GetKeyDown(KeyCode.X))
		{
			// Steps forward; from 51 it wraps back to 0.
			if (i < 51)
			{
				i++;
			}
			else
			{
				i = 0;
			}
			Instantiate(Effect[i], new Vector3(0, 0, 0), Quaternion.identity);
		}
		if (Input.GetKeyDown(KeyCode.C))
		{
			// Spawns the current effect again without changing i.
			Instantiate(Effect[i], new Vector3(0, 0, 0), Quaternion.identity);
		}
	}
}
