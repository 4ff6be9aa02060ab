/*
 * Buys an amount of a resource with premium currency as an audit change. execute clamps the amount
 * to the space left under the cap before the base audit flow runs. Analytics records the cost
 * returned by the profile, and adds the context and item only when they are given.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class BuyResourceCommand : AuditChangeCommand
{
	private UserProfile userProfile;
	private ResourceTypes resourceType;
	private int amountToBuy;
	private PurchaseAnalyticContext context;
	private string item;
	
	public BuyResourceCommand(UserProfile userProfile, ResourceTypes resourceType, int amountToBuy, PurchaseAnalyticContext context = PurchaseAnalyticContext.None, string item = null)
	{
		this.userProfile = userProfile;
		this.amountToBuy = amountToBuy;
		this.resourceType = resourceType;
		this.context = context;
		this.item = item;
	}

	public override void execute()
	{
		// Example: with a cap of 1000, a holding of 800 and a request for 500, the space left is
		// 200, so 200 is bought. A resource already at its cap gives 0.
		int spaceRemaining = userProfile.GetResourceCap(resourceType) - userProfile.GetResource(resourceType);
		// This overwrites the field, so the audit record and analytics both see the clamped
		// amount.
		amountToBuy = Mathf.Min(spaceRemaining, amountToBuy);
		
		base.execute();
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		// BuyResource performs the purchase and returns the cost, which is used only in the
		// analytics data.
		int cost = userProfile.BuyResource(resourceType, amountToBuy);
		
		BuyResourceAuditChange buyResource = new BuyResourceAuditChange();
		buyResource.amountToBuy = amountToBuy;
		buyResource.resourceType = ResourceTypesUtil.ToTransferObject(resourceType);

		baseAuditChange.type = AuditChangeType.BUY_RESOURCE;
		baseAuditChange.buyResource = buyResource;
		int liquidAmount = userProfile.GetResource(ResourceTypes.Liquid);
		int solidAmount = userProfile.GetResource(ResourceTypes.Solid);
		var purchaseData = new Dictionary<string, object>() {
			{"ItemID", string.Empty + resourceType},
			{"Currency", "premium"},
			{"Cost", cost},
			{"Quantity", amountToBuy},
			{"PurchaseCategory", "BuyResource"},
			{"ige_essence_balance", liquidAmount},
			{"ige_jade_balance", solidAmount}
		};
		// PurchaseContext is added only when it is not None, and PurchaseItem only when the item
		// is non-empty.
		if (context != PurchaseAnalyticContext.None)
		{
			purchaseData["PurchaseContext"] = context;
		}
		if (!string.IsNullOrEmpty(item))
		{
			purchaseData["PurchaseItem"] = item;
		}
		Analytics.TrackEvent(Analytics.BUY_RESOURCE_EVENT, purchaseData);
	}

}
