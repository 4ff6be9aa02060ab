using com.torvinex.panda.proto;

/// <summary>
/// A reward token (it unlocks buildings) that the player does not own yet. A token with a price is
/// bought here; the others tell how they are unlocked.
/// </summary>
public class ShopItemToken : ShopItem
{
	private RewardTokenTemplate template;

	public RewardTokenTemplate GetTokenTemplate()
	{
		return template;
	}

	public void SetTemplate(RewardTokenTemplate template)
	{
		this.template = template;
		if (template == null)
		{
			return;
		}
		SetLabel(NameLabel, Lang.GetString(template.shopNameKey));
		SetLabel(DescLabel, Lang.GetString(template.shopDescKey));
		if (template.purchasePrice > 0)
		{
			SetCost(new Cost(template.purchasePrice, ResourceTypesUtil.ResourceFromString(template.purchaseResource)));
		}
		if (Image != null)
		{
			Image.SetPath(template.shopImage);
		}
		Refresh();
	}

	public override void Refresh()
	{
		if (template == null)
		{
			return;
		}
		bool owned = GameManager.instance.profile.HasRewardToken(template.id);
		SetLabel(StatusLabel, owned ? Lang.GetString("ShopTokenOwned") : string.Empty);
		if (BuyButton != null)
		{
			BuyButton.SetEnabled(!owned);
		}
	}

	public override void BuyClicked()
	{
		if (template == null || GameManager.instance.profile.HasRewardToken(template.id))
		{
			return;
		}
		if (template.purchasePrice > 0)
		{
			RewardTokenTemplate token = template;
			Cost price = new Cost(token.purchasePrice, ResourceTypesUtil.ResourceFromString(token.purchaseResource));
			RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanPayCost(GameManager.instance.profile, price), null, null, () =>
			{
				if (RequirementsHelper.BuyToken(token))
				{
					RefreshShop();
				}
			}, null);
		}
		else
		{
			// Tokens without a price are unlocked elsewhere (map or contest); the reason says where.
			BasicDialog.Show(new NoUnlockTokenReason(template.id).GetReasonString());
		}
	}
}
