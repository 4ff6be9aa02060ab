using UnityEngine;

/// <summary>
/// A building in the shop. Buying checks the requirements (showing the reason when one fails);
/// on success the shop closes and the building is handed to the world for placement through
/// ChosenForPlacement.
/// </summary>
public class ShopItemBuilding : ShopItem
{
	/// <summary>
	/// The building last bought from the shop, waiting to be placed on the map.
	/// </summary>
	public static BuildingTemplate ChosenForPlacement;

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
			ChosenForPlacement = chosen;
			Logger.InfoCh("Shop", "Building chosen for placement: " + chosen.id);
			CloseShop();
		}, null);
	}
}
