using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Actions the requirement reasons offer: buying what is missing, and pointing the player at a
/// building or the shop.
/// </summary>
public static class RequirementsHelper
{
	public static int GetCostToBuyExactResource(Cost cost)
	{
		return BuyResourceAlgorithm.GetCostToBuyResource(cost.resource, cost.amount);
	}

	/// <summary>
	/// Buys the amount with premium; false when the player has too little premium.
	/// </summary>
	public static bool BuyExactResource(Cost cost, UserProfile profile, PurchaseAnalyticContext context, string item)
	{
		if (cost.amount <= 0)
		{
			return true;
		}
		if (profile.GetPremiumResourceAmount() < GetCostToBuyExactResource(cost))
		{
			return false;
		}
		new BuyResourceCommand(profile, cost.resource, cost.amount, context, item).execute();
		return true;
	}

	/// <summary>
	/// Buys a reward token for its price; false when it has none or the player cannot pay it.
	/// </summary>
	public static bool BuyToken(RewardTokenTemplate template)
	{
		UserProfile profile = GameManager.instance.profile;
		if (template == null || template.purchasePrice <= 0 || profile == null)
		{
			return false;
		}
		Cost cost = new Cost(template.purchasePrice, ResourceTypesUtil.ResourceFromString(template.purchaseResource));
		if (!profile.CanAfford(cost))
		{
			return false;
		}
		new BuyTokenCommand(profile, template, cost).execute();
		return true;
	}

	/// <summary>
	/// The player's spell building of the lowest level, or null.
	/// </summary>
	public static TileEntity GetLowestLevelSpellScroll(UserProfile profile)
	{
		TileEntity lowest = null;
		if (profile.world == null || profile.world.tilemap == null)
		{
			return null;
		}
		foreach (TileEntity entity in profile.world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
		{
			if (entity.template != null && entity.template.type == Constants.SpellBuildingTypeName && (lowest == null || entity.template.level < lowest.template.level))
			{
				lowest = entity;
			}
		}
		return lowest;
	}

	/// <summary>
	/// Pans the camera to the building and selects it.
	/// </summary>
	public static void HighlightEntity(TileEntity entity)
	{
		WorldView view = WorldView.current;
		if (entity == null || view == null)
		{
			return;
		}
		Vector3 position = entity.GetRenderPosition(entity.GetTilePos());
		view.isoCamera.SoftPanToPosition(position.x, position.z, true);
		view.setSelectionOnAdd(entity);
	}

	/// <summary>
	/// Opens the shop at the category that sells the blacksmith.
	/// </summary>
	public static void ShowBuildingShop()
	{
		ShopPanel shop = ShopPanel.CreateAndAddToUI(null);
		BuildingTemplate smith = GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode(Constants.SmithBuildingTypeName, 1, 0);
		if (shop != null && smith != null && !string.IsNullOrEmpty(smith.bto.shopCategory))
		{
			shop.GotoCategory(smith.bto.shopCategory);
		}
	}
}
