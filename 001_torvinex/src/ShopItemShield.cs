/*
 * Turns a shield template into a priced shop entry. SetTemplate fills the labels and the cost
 * once, Refresh shows whether the player can pay, and BuyClicked checks the shield requirements
 * before sending the purchase.
 */
using System;
using com.torvinex.panda.proto;

/// <summary>
/// A shield that protects the village from attacks for a while.
/// </summary>
public class ShopItemShield : ShopItem
{
	public UILabel DurationLabel;

	private ShieldTemplate template;
	private Cost cost;

	public void SetTemplate(ShieldTemplate template)
	{
		this.template = template;
		if (template == null)
		{
			return;
		}
		cost = new Cost(template.amount, ResourceTypesUtil.ResourceFromString(template.currency));
		SetLabel(NameLabel, Lang.GetString(template.nameKey));
		SetLabel(DescLabel, Lang.GetString(template.descKey));
		SetLabel(DurationLabel, DateUtils.CreateFriendlyTimeSpanString(TimeSpan.FromMinutes(template.shieldMinutes)));
		SetCost(cost);
		if (Image != null)
		{
			Image.SetPath(template.spriteName);
		}
		Refresh();
	}

	public override void Refresh()
	{
		// The cost stays null until a non-null template is set, so Refresh does nothing before
		// then.
		if (cost != null)
		{
			ShowRequirement(RequirementChecker.CanPayCost(GameManager.instance.profile, cost));
		}
	}

	public override void BuyClicked()
	{
		if (template == null)
		{
			return;
		}
		UserProfile profile = GameManager.instance.profile;
		// These locals are captured so the callbacks use the template and cost from the click.
		ShieldTemplate shield = template;
		Cost price = cost;
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanBuyShield(profile, shield, price), null, null, () =>
		{
			new BuyShieldCommand(profile, shield, price).execute();
			RefreshShop();
		}, null);
	}
}
