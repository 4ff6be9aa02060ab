using UnityEngine;

/// <summary>
/// One row of the prize popup: a resource prize (its amount and icon) or a reward shown by the
/// text of its name key.
/// </summary>
public class ClanTournamentPrizeItem : MonoBehaviour
{
	public CurrencyLabelSymbol CostLabel;
	public UILabel RewardLabel;

	public void SetCost(Cost cost)
	{
		UIUtils.SetActiveIfExists(RewardLabel, false);
		if (CostLabel != null)
		{
			CostLabel.gameObject.SetActive(true);
			CostLabel.SetCost(cost);
		}
	}

	public void SetRewardText(string text)
	{
		UIUtils.SetActiveIfExists(CostLabel, false);
		if (RewardLabel != null)
		{
			RewardLabel.gameObject.SetActive(true);
			RewardLabel.text = Lang.GetString(text);
		}
	}
}
