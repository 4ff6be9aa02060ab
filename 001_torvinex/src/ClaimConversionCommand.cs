/*
 * Claims the output of a conversion building. When a building is given, it sends collection
 * analytics, fills a claim-conversion audit with the parent building's id, and then lets the
 * component perform the claim itself.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;

public class ClaimConversionCommand : AuditChangeCommand
{
	private ConversionBuildingComponent building;
	private UserProfile profile;
	
	public ClaimConversionCommand(ConversionBuildingComponent building, UserProfile profile)
	{
		this.building = building;
		this.profile = profile;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		if (building != null)
		{
			// Analytics runs before DoClaimConversion, so the reported balances and claim amount
			// are the values from before the claim.
			SendClaimConversionAnalytics();

			ClaimConversionAuditChange conversionAudit = new ClaimConversionAuditChange();
			baseAuditChange.type = AuditChangeType.AUDIT_CLAIM_CONVERSION;
			// The id comes from the component's parent entity, so a parent is required here,
			// unlike the guarded lookup in the analytics method.
			conversionAudit.buildingId = building.GetParent().GetId();
			baseAuditChange.ClaimConversion = conversionAudit;
			building.DoClaimConversion();
		}
	}

	private void SendClaimConversionAnalytics()
	{
		Dictionary<string, object> analyticParams = new Dictionary<string, object>();

		if (building != null)
		{
			int liquid = profile.GetResource(ResourceTypes.Liquid);
			int solid = profile.GetResource(ResourceTypes.Solid);

			// Amount and balances are reported only when a claim cost exists. The category is
			// always added and falls back to an empty string when the parent or its template is
			// missing.
			Cost cost = building.GetClaimAmount();
			if (cost != null)
			{
				analyticParams.Add("Currency", cost.resource.ToString().ToLower());
				analyticParams.Add("Amount", cost.amount);
				analyticParams.Add("ige_essence_balance", liquid);
				analyticParams.Add("ige_jade_balance", solid);
			}

			string buildingType = string.Empty;

			if (building.GetParent() != null && building.GetParent().template != null)
			{
				buildingType = building.GetParent().template.id;
			}
			analyticParams.Add("CurrencyGivenCategory", buildingType);
			Analytics.TrackEvent("ResourceCollect", analyticParams);
		}
	}
}
