/*
 * Works out how much of a resource to offer from the player's missing storage room and prices it
 * in premium currency. Refresh recomputes both, and BuyClicked buys the amount and price it last
 * computed.
 */
using UnityEngine;

/// <summary>
/// Fills a share (percent) of the free storage of a resource, paid in premium currency. The amount
/// and its price follow the player's storage.
/// </summary>
public class ShopItemResource : ShopItem
{
	public UILabel AmountLabel;

	public ResourceTypes buyResource;

	private float percent;
	private int tier;
	private int amount;
	private Cost price;

	public void SetCurrencyPurchase(ResourceTypes resource, float percent, int tier)
	{
		buyResource = resource;
		this.percent = percent;
		this.tier = tier;
		SetLabel(NameLabel, ResourceTypesUtil.GetLocalizedResourceName(resource));
		RewardImageUtils.PopulateImageForResourceType(Image, resource);
		Refresh();
	}

	public override void Refresh()
	{
		int missing = GameManager.instance.profile.GetAmountOfResourceRequiredToFillStorage(buyResource);
		// A percent of 1 or more offers all the missing room; otherwise it is rounded down, e.g.
		// 0.5 of 1,001 missing gives 500.
		amount = percent >= 1f ? missing : Mathf.FloorToInt(missing * percent);
		price = new Cost(BuyResourceAlgorithm.GetCostToBuyResource(buyResource, amount), ResourceTypes.Premium);
		SetLabel(AmountLabel, ResourceTypesUtil.GetLocalizedResourceAmount(buyResource, amount));
		SetLabel(DescLabel, Lang.GetString("ShopResourceTier" + tier));
		SetCost(price);
		if (BuyButton != null)
		{
			BuyButton.SetEnabled(amount > 0);
		}
	}

	public override void BuyClicked()
	{
		if (amount <= 0)
		{
			return;
		}
		UserProfile profile = GameManager.instance.profile;
		// The lambdas capture these copies, so they use the values from the click rather than
		// fields that a later Refresh overwrites.
		Cost cost = price;
		int buyAmount = amount;
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanPayCost(profile, cost), null, null, () =>
		{
			new BuyResourceCommand(profile, buyResource, buyAmount).execute();
			RefreshShop();
		}, null);
	}
}
