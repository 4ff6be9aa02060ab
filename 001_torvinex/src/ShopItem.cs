using System;
using UnityEngine;

/// <summary>
/// Base of the items in the shop's grid: a name, a description, an image, a price and a buy
/// button. SetUpShopItem hands in the shop's close and refresh callbacks; Refresh brings the item
/// up to date with the player's profile.
/// </summary>
public abstract class ShopItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel DescLabel;
	public UILabel StatusLabel;
	public UIImageWithPathSymbol Image;
	public CurrencyLabelSymbol CostLabel;
	public SimpleButtonSymbol BuyButton;

	private Action onCloseShop;
	private Action onRefreshShop;
	private bool wired;

	public void SetUpShopItem(Action onCloseShop, Action onRefreshShop)
	{
		this.onCloseShop = onCloseShop;
		this.onRefreshShop = onRefreshShop;
		if (!wired && BuyButton != null)
		{
			BuyButton.OnClick += BuyClicked;
			wired = true;
		}
	}

	public abstract void Refresh();

	public abstract void BuyClicked();

	protected void CloseShop()
	{
		if (onCloseShop != null)
		{
			onCloseShop();
		}
	}

	protected void RefreshShop()
	{
		if (onRefreshShop != null)
		{
			onRefreshShop();
		}
	}

	protected void SetLabel(UILabel label, string text)
	{
		UIUtils.SetTextIfExists(label, text);
	}

	protected void SetCost(Cost cost)
	{
		if (CostLabel != null)
		{
			CostLabel.SetCost(cost);
		}
	}

	/// <summary>
	/// Shows why the item cannot be bought (nothing when it can).
	/// </summary>
	protected void ShowRequirement(RequirementResult result)
	{
		RequirementFailedReason reason = result != null ? result.reason : null;
		SetLabel(StatusLabel, reason != null ? reason.GetReasonString() : string.Empty);
	}
}
