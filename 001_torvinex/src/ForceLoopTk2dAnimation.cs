/*
 * Restarts the sprite's animation each time a clip completes, so a clip loops even if it is not
 * set to loop.
 */
using UnityEngine;

[RequireComponent(typeof(tk2dAnimatedSprite))]
public class ForceLoopTk2dAnimation : MonoBehaviour
{
	private void Start()
	{
		this.ani = base.GetComponent<tk2dAnimatedSprite>();
		this.ani.animationCompleteDelegate = new tk2dAnimatedSprite.AnimationCompleteDelegate(this.AnimationCompleteDelegate);
	}

	private void AnimationCompleteDelegate(tk2dAnimatedSprite sprite, int clipId)
	{
		this.ani.Play();
	}

	private tk2dAnimatedSprite ani;
}
