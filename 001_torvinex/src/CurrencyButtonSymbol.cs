using UnityEngine;

/// <summary>
/// A button that shows a text and the cost of what it buys.
/// </summary>
public class CurrencyButtonSymbol : SimpleButtonSymbol
{
	public CurrencyLabelSymbol CostLabel;

	public void SetCost(Cost cost)
	{
		if (CostLabel != null)
		{
			CostLabel.SetCost(cost);
		}
	}

	public void SetText(string text)
	{
		SetText(text, false);
	}
}
