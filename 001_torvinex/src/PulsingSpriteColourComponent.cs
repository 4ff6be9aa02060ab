/*
 * Ping-pongs a sprite's colour between EndColor and StartColor. Progress runs back and forth
 * between 0 and Rate seconds and sets the blend weight each frame.
 */
using UnityEngine;


	public class PulsingSpriteColourComponent : MonoBehaviour
	{
		public UISprite Sprite;    
		public Color StartColor = Color.white;
		public Color EndColor = Color.gray;
		public float Rate = 0.8f;

		private float progress;
		private bool forwards = true;
        
		private void Start()
		{
			
		}
        
		private void Update()
		{
			if (Sprite)
			{
				float direction = 1f;
				if (!forwards)
				{
					direction *= -1f;
				}
				this.progress += direction * Time.deltaTime;
				// The direction flips only after a bound is crossed, so progress can overshoot 0
				// or Rate for one frame.
				if (this.progress > Rate)
				{
					this.forwards = false;
				}
				else if (this.progress < 0f)
				{
					this.forwards = true;
				}
				float remaining = Rate - this.progress;
				// Progress 0 gives EndColor and progress Rate gives StartColor; at 0.4 of 0.8 each
				// colour gets half.
				Color blended = StartColor * (this.progress / Rate) + EndColor * (remaining / Rate);
				Sprite.color = blended;
			}
		}
	}
