using com.torvinex.panda.proto;

/// <summary>
/// A pack of premium currency bought in the store; the price is the store's, in local currency.
/// </summary>
public class ShopItemCurrency : ShopItem
{
	public UILabel AmountLabel;
	public UILabel PriceLabel;

	private InAppPurchaseTemplate template;

	// The resource the pack gives (premium currency unless the prefab says otherwise).
	public ResourceTypes ResourceType = ResourceTypes.Premium;

	public void SetInAppPurchaseTemplate(InAppPurchaseTemplate template)
	{
		this.template = template;
		if (template == null)
		{
			return;
		}
		SetLabel(NameLabel, Lang.GetString(template.nameKey));
		SetLabel(DescLabel, Lang.GetString(template.descKey));
		SetLabel(AmountLabel, StringUtils.AddCommasToNumber(template.currencyAmount));
		if (Image != null)
		{
			Image.SetPath(template.shopSprite);
		}
		Refresh();
	}

	/// <summary>
	/// The store's price may arrive after the item was made.
	/// </summary>
	public override void Refresh()
	{
		if (template != null)
		{
			SetLabel(PriceLabel, PurchaseUtil.GetInstance().GetCostString(template.id));
		}
	}

	public override void BuyClicked()
	{
		if (template == null)
		{
			return;
		}
		BuyPremiumCurrencyHelper.GetInstance().BuyCurrency(template.id, RefreshShop, () => Logger.InfoCh("Shop", "Currency purchase not made: " + template.id));
	}
}
