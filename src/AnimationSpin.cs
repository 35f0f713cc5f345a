/*
 * Replays the attached object's default animation on every frame.
 */
using System;

[Serializable]
public class AnimationSpin : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		animation.Play();
	}
}
