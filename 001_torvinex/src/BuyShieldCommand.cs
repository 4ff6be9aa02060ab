/*
 * Buys a shield through the profile, records the shield id in an audit change, and sends a
 * purchase analytics event with the remaining balances.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;

public class BuyShieldCommand : AuditChangeCommand
{
	private UserProfile profile;
	private com.torvinex.panda.proto.ShieldTemplate shieldTemplate;
	private Cost shieldCost;

	public BuyShieldCommand(UserProfile userProfile, com.torvinex.panda.proto.ShieldTemplate template, Cost cost)
	{
		profile = userProfile;
		shieldTemplate = template;
		shieldCost = cost;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		// The charge uses the cost passed to the constructor. The analytics below takes its
		// currency and amount from the template itself.
		profile.BuyShield(shieldTemplate, shieldCost);

		BuyShieldAuditChange shieldAudit = new BuyShieldAuditChange();
		shieldAudit.shieldId = shieldTemplate.id;

		baseAuditChange.type = AuditChangeType.BUY_SHIELD;
		baseAuditChange.buyShield = shieldAudit;

		// Balances are read after BuyShield, so they reflect the purchase.
		int liquidAmount = profile.GetResource(ResourceTypes.Liquid);
		int solidAmount = profile.GetResource(ResourceTypes.Solid);

		string eventString = Analytics.BUY_SHIELD_EVENT;
		var purchaseData = new Dictionary<string, object>();
		purchaseData.Add("ItemID", shieldTemplate.id);
		purchaseData.Add("Currency", shieldTemplate.currency);
		purchaseData.Add("Cost", shieldTemplate.amount);
		purchaseData.Add("Quantity", 1);
		purchaseData.Add("PurchaseCategory", "BuyShield");
		purchaseData.Add("ige_essence_balance", liquidAmount);
		purchaseData.Add("ige_jade_balance", solidAmount);
		Analytics.TrackEvent(eventString, purchaseData);
	}
}
