/*
 * Boosts a building. It sends a purchase analytics event, charges the profile, boosts the entity
 * and records the building id in an audit change.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;

public class BuildingBoostCommand : AuditChangeCommand
{
	private TileEntity entity;
	private UserProfile profile;

	public BuildingBoostCommand(UserProfile profile, TileEntity entity)
	{
		this.entity = entity;
		this.profile = profile;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		EntityVariationTemplateWrapper variation = entity.Variation;
		// The variation id replaces the template id for the variation_param field whenever the
		// entity has a variation.
		string variationParam = entity.template.id;
		if (variation != null)
		{
			variationParam = variation.id;
		}

		// The cost is read before PayToBoostBuilding and BoostBuilding run, so the analytics event
		// reports the price as it stood when the command started.
		Cost boostCost = entity.GetCostToBoostBuilding();

		string eventString = "BuildingBoosted";

		BoostBuildingAuditChange change = new BoostBuildingAuditChange();
		
		var purchaseData = new Dictionary<string, object>();
		purchaseData.Add("ItemID", entity.template.id);
		purchaseData.Add("Currency", boostCost.resource.ToString().ToLower());
		purchaseData.Add("Cost", boostCost.amount);
		purchaseData.Add("Quantity", 1);
		purchaseData.Add("variation_param", variationParam);
		purchaseData.Add("PurchaseCategory", "BoostBuilding");
		Analytics.TrackEvent(eventString, purchaseData);

		change.buildingId = entity.GetId();
		profile.PayToBoostBuilding(entity);
		entity.BoostBuilding();
		
		baseAuditChange.type = AuditChangeType.BOOST_BUILDING;
		baseAuditChange.boostBuilding = change;
	}
}
