/*
 * At start, compares today's date, formatted as yyyyMMdd and parsed to an integer, with a fixed
 * threshold. Once the date reaches the threshold, it loads the trial scene.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TrialMethod : MonoBehaviour
{
	public virtual void Start()
	{
		int num = 20140512;
		// In yyyyMMdd form, the numeric order matches the date order, so a plain integer
		// comparison is enough.
		int num2 = UnityBuiltins.parseInt(DateTime.Now.ToString("yyyyMMdd"));
		if (num <= num2)
		{
			Application.LoadLevel("trial");
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
