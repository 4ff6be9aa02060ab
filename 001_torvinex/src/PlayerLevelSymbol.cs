using UnityEngine;

/// <summary>
/// The player's level badge.
/// </summary>
public class PlayerLevelSymbol : MonoBehaviour
{
	public UILabel LevelLabel;

	public void SetXpLevel(int level)
	{
		if (LevelLabel != null)
		{
			LevelLabel.text = level.ToString();
		}
	}
}
