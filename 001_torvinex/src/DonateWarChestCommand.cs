/*
 * Donates a resource amount to the clan war chest. Building the request tracks a donation event
 * and sends the amount. On a successful response, the profile spends what the server reports as
 * taken, and the clan's war chest is replaced with the server's latest value.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class DonateWarChestCommand : RpcCommand
{
	private ResourceTypes resource;
	private int amount;

	public DonateWarChestCommand(ResourceTypes resourceType, int resourceAmount)
	{
		resource = resourceType;
		amount = resourceAmount;
	}

	public override BaseReq buildReq()
	{
		Dictionary<string, object> analyticParams = TerritoryWarHelper.GetAnalyticParams(false,null);
		// The analytics fields from the helper are overwritten with this donation's amount,
		// category and lowercase resource name.
		analyticParams["Cost"] = amount;
		analyticParams["PurchaseCategory"] = "warchest";
		analyticParams["Currency"] = resource.ToString().ToLower();
		Analytics.TrackEvent(Analytics.WAR_CHEST_DONATE, analyticParams);

		ReqDonateWarChest warChestContributionReq = new ReqDonateWarChest();
		warChestContributionReq.resourceToDonate = new ResourceTO();
		warChestContributionReq.resourceToDonate.amount = amount;
		warChestContributionReq.resourceToDonate.resourceType = ResourceTypesUtil.ToTransferObject(resource);
		return new BaseReq
		{
			type = ReqRepType.REQ_DONATE_WAR_CHEST,
			reqDonateWarChest = warChestContributionReq
		};
	}

	protected override void onResponseSuccess(BaseResp response)
	{
		// A missing or non-success response skips all local changes but still reaches the base
		// handler.
		if (response != null &&
			response.respDonateWarChest != null &&
			response.respDonateWarChest.result == WarChestDonationResult.WARCHESTDONATION_SUCCESS)
		{
			int resourceDonated = 0;
			// Defaults to the requested type. A reply without resourceTaken spends nothing,
			// because the amount stays 0.
			ResourceTypes resourgeDonatedType = resource;
			if (response.respDonateWarChest.resourceTaken != null)
			{
				resourceDonated = response.respDonateWarChest.resourceTaken.amount;
				resourgeDonatedType = ResourceTypesUtil.FromTransferObject(response.respDonateWarChest.resourceTaken.resourceType);
			}

			// The server's taken amount is spent, not the requested one. For example, requesting
			// 1000 with 600 taken spends 600.
			if (resourceDonated > 0)
			{
				// A mismatched type is logged and nothing is spent, but the war chest is still
				// updated below.
				if (resourgeDonatedType != resource)
				{
					Logger.ErrorCh("comms", ErrorCode.DONATE_WARCHEST_ERROR, "Tried to donate " + resource + " but response said that " + resourgeDonatedType + " was donated");
				}
				else
				{
					GameManager.instance.profile.SpendResource(resourgeDonatedType, resourceDonated);
					GameManager.instance.profile.SpawnResourceCarrierForDonatingToWarchest(resourgeDonatedType);
				}
			}

			Clan myClan = GameManager.instance.profile.GetClan();
			if (myClan != null)
			{
				// The war chest update is skipped when the player has no clan.
				myClan.SetWarChest(response.respDonateWarChest.latestWarChest);
			}
		}

		base.onResponseSuccess(response);
	}
}
