using System;

[Serializable]
public class AnimationSpin : UnityEngine.MonoBehaviour
{
	public AnimationSpin() {}
	public virtual void Update()
	{
		animation.Play();
	}
}
