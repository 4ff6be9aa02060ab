using UnityEngine;

/// <summary>
/// A building in the shop. Buying checks the requirements (showing the reason when one fails);
/// on success the shop closes.
/// </summary>
public class ShopItemBuilding : ShopItem
{
	protected BuildingTemplate template;

	public BuildingTemplate GetBuildingTemplate()
	{
		return template;
	}

	public virtual void SetBuildingTemplate(BuildingTemplate template)
	{
		this.template = template;
		if (template == null)
		{
			return;
		}
		SetLabel(NameLabel, template.GetLocalName());
		SetLabel(DescLabel, template.GetLocalDesc());
		SetCost(template.purchaseCost);
		if (Image != null)
		{
			Image.SetStructureTemplate(template);
		}
		Refresh();
	}

	public override void Refresh()
	{
		if (template != null)
		{
			ShowRequirement(RequirementChecker.CanBuyBuilding(GameManager.instance.profile, template));
		}
	}

	public override void BuyClicked()
	{
		if (template == null)
		{
			return;
		}
		BuildingTemplate chosen = template;
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanBuyBuilding(GameManager.instance.profile, chosen), null, null, () =>
		{
			Logger.InfoCh("Shop", "Building chosen for placement: " + chosen.id);
			CloseShop();
		}, null);
	}
}
