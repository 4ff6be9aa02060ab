using UnityEngine;

/// <summary>
/// Gives list rows alternating backgrounds: odd indices use oddSprite, even ones evenSprite.
/// </summary>
public class CellBackgroundAlternater : MonoBehaviour
{
	public UISprite background;
	public string oddSprite;
	public string evenSprite;

	public void SetListIndex(int index)
	{
		if (background == null)
		{
			return;
		}
		string sprite = index % 2 == 1 ? oddSprite : evenSprite;
		if (!string.IsNullOrEmpty(sprite))
		{
			background.spriteName = sprite;
		}
	}
}
