/*
 * Base for notifications that grant an amount of one resource type. Process either claims at once
 * when auto-consume is set, or stores the notification in the profile's unclaimed rewards keyed by
 * its sequenced timestamp. processLocally reports analytics and adds the resource. Subclasses
 * change only the analytics source name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.torvinex.panda.proto;

public abstract class ResourceTopupNotification : BaseRewardNotificationItem
{
	public int amount;
	public ResourceTypes type;
	public bool autoConsume;

	public ResourceTopupNotification PopulateFromTO(NotificationTO to)
	{
		amount = to.resourceRewardNotification.resource.amount;
		// The transfer object's resource enum is mapped to ResourceTypes through its string name.
		type = ResourceTypesUtil.ResourceFromString(to.resourceRewardNotification.resource.resourceType.ToString());
		autoConsume = to.resourceRewardNotification.autoConsume;
		SetExpiry(to.expiry);
		return this;
	}

	protected virtual string getRewardSourceForAnalytics()
	{
		return "Unknown";
	}

	public override bool Process(bool isHistoric)
	{
		if (autoConsume == false)
		{
			if (Profile != null)
			{
				if(string.IsNullOrEmpty(sequencedTimestamp) == false) 
				{
					// Indexer assignment means a later reward with the same timestamp replaces the
					// earlier one instead of throwing.
					Profile.unclaimedRewards[sequencedTimestamp] = this;
				}
				else
				{
					Logger.WarnCh("Notifications", "Couldn't add unclaimed reward as its sequenced timestamp was null or empty.");
				}
			}
		}
		else
		{
			StartClaim();
		}
        // Returns true whether the reward was stored, claimed or dropped for lack of a timestamp.
        return true;
	}

	public override ResourceOverflowWarning GetOverflowWarning()
	{
		ResourceOverflowWarning returnValue = null;
		UserProfile userProfile = GameManager.instance.profile;
		int oldResourceValue = userProfile.GetResource(type);
		int currentResourceCap = userProfile.GetResourceCap(type);
		// A cap of zero or less skips the check. Example: holding 900, cap 1000, amount 300 gives
		// 1200 > 1000, so the warning gets room 100 and amount 300.
		if (currentResourceCap > 0 && oldResourceValue + amount > currentResourceCap)
		{
			returnValue = new ResourceOverflowWarning(type, (currentResourceCap - oldResourceValue), amount);
		}
		return returnValue;
	}

	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
		Analytics.TrackResourceReward(type, amount, getRewardSourceForAnalytics());
		Profile.AddResource(type, amount);
	}

	public override string GetRewardName()
	{
		return Lang.GetString("ResourceReward", new Dictionary<string, string>() { { "quantity", StringUtils.AddCommasToNumber(amount) }, { "resource", String.Empty + ResourceTypesUtil.GetLocalizedResourceName(type) } });
	}

	public override void PopulateImage(UIImageWithPathSymbol image)
	{
		RewardImageUtils.PopulateImageForResourceType(image, type);
	}
}
