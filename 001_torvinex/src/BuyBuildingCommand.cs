/*
 * Buys a building from its template and spends the purchase cost. When the purchase comes through
 * a placeholder, the placeholder entity is replaced by a new building under construction on the
 * same tile. The command then plays a sound, sends analytics with the post-purchase balances, and
 * serialises the resulting entity into the audit change.
 */
using System;
using com.torvinex.panda.proto;
using UnityEngine;
using System.Collections.Generic;

public class BuyBuildingCommand : AuditChangeCommand
{
	private UserProfile profile;
	private BuildingTemplate template;
	private TileEntity theEntity;
	private bool placeholder;

	/// <summary>
	/// Set only on the placeholder path; it stays null otherwise.
	/// </summary>
	public TileEntity BoughtEntity;

	public BuyBuildingCommand(UserProfile profile, BuildingTemplate template, TileEntity entity, bool viaPlaceholder)
	{
		this.profile = profile;
		this.template = template;
		this.theEntity = entity;
		this.placeholder = viaPlaceholder;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		Cost cost = template.purchaseCost;

		if (!profile.CanAfford(cost))
		{
            Logger.LogCh("world", "Buy from shop panel where not affordable... ?");
		}
		
		profile.SpendResource(cost);
		
		if (placeholder)
		{
			// Convert placeholder to an in-progress building
			TileEntity newEntity = template.createEntity(OwnerType.Owner_Defence, null, false);
			BoughtEntity = newEntity;
			// The new entity takes the profile's next item id and the placeholder's tile before
			// any data is copied across.
			newEntity.SetId(profile.NextItemId());
			newEntity.SetTilePosition(theEntity.GetTilePos(), false);

			// Data is copied before the placeholder is destroyed. theEntity is then reassigned so
			// the audit below serialises the new building, not the destroyed placeholder.
			theEntity.CopyDataTo(newEntity);
			theEntity.ImmediateDestroy();
			theEntity = newEntity;
			
			StructureTileEntityComponent buildComponent = newEntity.FindComponentType<StructureTileEntityComponent>();
			// Building starts right away, and an expiry is set only for templates that have one.
			buildComponent.StartBuilding();

			if (template.HasExpiryTime())
			{
				buildComponent.SetExpireTimeInMillisFromNow(template.expireTimeMilliseconds);
			}
			
			// Selection is requested before the entity is added to the world. After that, a
			// villager is sent to the construction and the camera pans to the building's render
			// position.
			WorldView.current.setSelectionOnAdd(newEntity);
			profile.world.AddEntity(newEntity);
			newEntity.parentTileMap.SendVillagerToEntityUnderConstruction(newEntity);

			Vector3 entityPos = newEntity.GetRenderPosition(newEntity.GetTilePos());
			WorldView.current.isoCamera.SoftPanToPosition(entityPos.x, entityPos.z, true);
		}
		
		SoundEngine.PostEvent("building_start");

		// Balances are read after the spend, so analytics reports what remains after the purchase.
		int liquidAmount = profile.GetResource(ResourceTypes.Liquid);
		int solidAmount = profile.GetResource(ResourceTypes.Solid);

		string eventString = "BuildingStarted";
		var purchaseData = new Dictionary<string, object>();
		purchaseData.Add("ItemID", template.id);
		purchaseData.Add("Currency", cost.resource.ToString().ToLower());
		purchaseData.Add("Cost", cost.amount);
		purchaseData.Add("Quantity", 1);
		purchaseData.Add("PurchaseCategory", "BuyBuilding");
		purchaseData.Add("ige_essence_balance", liquidAmount);
		purchaseData.Add("ige_jade_balance", solidAmount);
		Analytics.TrackEvent(eventString, purchaseData);

		BuyBuildingAuditChange change = new BuyBuildingAuditChange();
		
		BuildingTO changeBuilding = new BuildingTO();
		theEntity.PopulateToTransferObject(changeBuilding);
		change.building = changeBuilding;
		
		baseAuditChange.type = AuditChangeType.BUY_BUILDING;
		baseAuditChange.buyBuilding = change;
	}
}
