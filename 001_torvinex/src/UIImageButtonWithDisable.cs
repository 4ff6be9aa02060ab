using UnityEngine;

/// <summary>
/// A button image that swaps target's sprite for the normal, hover, pressed and disabled states.
/// </summary>
public class UIImageButtonWithDisable : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	private bool enabledState = true;

	public bool isEnabled
	{
		get { return enabledState; }
		set
		{
			enabledState = value;
			SetSprite(value ? normalSprite : (string.IsNullOrEmpty(disabledSprite) ? normalSprite : disabledSprite));
		}
	}

	public void ShowPressed()
	{
		SetSprite(pressedSprite);
	}

	private void SetSprite(string sprite)
	{
		if (target != null && !string.IsNullOrEmpty(sprite))
		{
			target.spriteName = sprite;
		}
	}
}
