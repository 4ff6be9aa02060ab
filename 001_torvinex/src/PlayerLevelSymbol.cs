using UnityEngine;

/// <summary>
/// The player's level badge.
/// </summary>
public class PlayerLevelSymbol : MonoBehaviour
{
	public UILabel LevelLabel;

	public int Level { get; private set; }

	public void SetXpLevel(int level)
	{
		Level = level;
		if (LevelLabel != null)
		{
			LevelLabel.text = level.ToString();
		}
	}
}
