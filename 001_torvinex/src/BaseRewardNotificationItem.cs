using System;
using com.torvinex.panda.proto;

/// <summary>
/// A notification that gives the player something. It usually waits in the profile's
/// unclaimedRewards until claimed; StartClaim checks it, generates what must exist first (a
/// building), drops it from the unclaimed list and sends the queued-notification audit, which
/// applies it through processLocally.
/// </summary>
public abstract class BaseRewardNotificationItem : InGameNotification
{
	/// <summary>
	/// Unix ms after which the reward can no longer be claimed; 0 = never expires.
	/// </summary>
	protected long expiry;

	public void SetExpiry(long expiryMs)
	{
		expiry = expiryMs;
	}

	public bool IsExpired()
	{
		return expiry > 0 && ServerTime.GetInstance().GetCurrentTimeLong() >= expiry;
	}

	/// <summary>
	/// A reward that cannot be claimed any more (expired) is broken.
	/// </summary>
	public virtual bool IsNotBroken()
	{
		return !IsExpired();
	}

	/// <summary>
	/// Creates what the reward needs before it is applied; only building rewards have anything to
	/// create, so the others succeed at once.
	/// </summary>
	public virtual bool GenerateBuildingReward()
	{
		return true;
	}

	/// <summary>
	/// A warning when the reward would go over a storage cap; null when it cannot (no resource).
	/// </summary>
	public virtual ResourceOverflowWarning GetOverflowWarning()
	{
		return null;
	}

	public virtual string GetRewardName()
	{
		return Lang.GetString("Reward" + notificationType, notificationType.ToString());
	}

	public virtual void PopulateImage(UIImageWithPathSymbol image)
	{
		Logger.DebugCh("Notifications", GetType().Name + " has no reward image");
	}

	public void StartClaim()
	{
		if (!IsNotBroken())
		{
			Logger.WarnCh("Notifications", "Dropping reward that can not be claimed: " + GetType().Name + " " + sequencedTimestamp);
			RemoveFromUnclaimed();
			return;
		}
		if (!GenerateBuildingReward())
		{
			// Left unclaimed so the player can try again (e.g. once there is room for the building).
			Logger.WarnCh("Notifications", "Could not generate reward " + GetType().Name + " " + sequencedTimestamp);
			return;
		}
		RemoveFromUnclaimed();
		new ProcessQueuedNotificationCommand(this).execute();
	}

	private void RemoveFromUnclaimed()
	{
		if (Profile != null && !string.IsNullOrEmpty(sequencedTimestamp))
		{
			Profile.unclaimedRewards.Remove(sequencedTimestamp);
		}
	}
}
