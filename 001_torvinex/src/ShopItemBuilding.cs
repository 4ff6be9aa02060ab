using UnityEngine;

/// <summary>
/// A building in the shop. Buying checks the requirements (showing the reason when one fails);
/// on success the building is bought on a free spot near the village's centre, if there is one,
/// and the shop closes.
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
		UserProfile profile = GameManager.instance.profile;
		// The free area is looked up first, so that nothing is asked or charged when there is none.
		TileEntity placeholder = chosen.createEntity(OwnerType.Owner_Defence, null, true);
		TileMap map = profile.world.tilemap;
		placeholder.SetTilePosition(map.FindFreeTileNear(new TilePosition(map.size.x / 2, map.size.y / 2), placeholder.Width, placeholder.Height), false);
		if (!map.IsAreaFree(placeholder.GetTilePos(), placeholder.Width, placeholder.Height))
		{
			Logger.InfoCh("Shop", "No free area for " + chosen.id);
			return;
		}
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanBuyBuilding(profile, chosen), null, null, () =>
		{
			Logger.InfoCh("Shop", "Building bought: " + chosen.id);
			new BuyBuildingCommand(profile, chosen, placeholder, true).execute();
			CloseShop();
		}, null);
	}
}
