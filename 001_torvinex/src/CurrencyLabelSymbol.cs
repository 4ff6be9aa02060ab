using UnityEngine;

/// <summary>
/// A cost: its amount and the icon of its resource (the sprite named after the resource).
/// </summary>
public class CurrencyLabelSymbol : MonoBehaviour
{
	public UILabel AmountLabel;
	public UISprite ResourceIcon;

	public void SetCost(Cost cost)
	{
		if (cost == null)
		{
			return;
		}
		if (AmountLabel != null)
		{
			AmountLabel.text = cost.GetAmountString();
		}
		if (ResourceIcon != null)
		{
			ResourceIcon.spriteName = cost.resource.ToString();
		}
	}
}
