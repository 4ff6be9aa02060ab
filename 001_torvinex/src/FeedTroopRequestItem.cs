using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A clan member's request for troops and the donations it has had. A newer request from the same
/// member replaces the older one; requests older than the config's expiry are dropped. A live
/// request of the player's own hands its donations to the profile.
/// </summary>
public class FeedTroopRequestItem : BaseFeedItem
{
	public string RequesterClide;
	public int Cap;
	public List<TroopDonation> Donations = new List<TroopDonation>();

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		TroopRequestTO request = to.troopRequest;
		if (request == null)
		{
			return null;
		}
		FeedTroopRequestItem item = new FeedTroopRequestItem
		{
			RequesterClide = request.requesterClide,
			Cap = request.cap
		};
		if (request.timestamp > 0)
		{
			item.Timestamp = DateUtils.UnixTimeStampToDateTime(request.timestamp);
		}
		item.SetDonations(request.donations);
		return item;
	}

	public static TroopDonation FromTO(TroopDonationTO to)
	{
		return new TroopDonation
		{
			troopID = to.troopRefID,
			variationID = to.variationRefId,
			DonatorName = to.donatorName,
			DonatorClide = to.donatorClide,
			used = to.used,
			time = DateUtils.UnixTimeStampToDateTime(to.timestamp)
		};
	}

	public void SetDonations(List<TroopDonationTO> donations)
	{
		Donations = donations.ConvertAll(new Converter<TroopDonationTO, TroopDonation>(FromTO));
	}

	public void ReceiveDonation(TroopDonation donation)
	{
		Donations.Add(donation);
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		int expiryMinutes = GameManager.instance.gameConfig.globalSettings.troopRequestFeedExpiryMinutes;
		if (expiryMinutes > 0 && ServerTime.GetInstance().GetCurrentTime() - Timestamp > TimeSpan.FromMinutes(expiryMinutes))
		{
			return false;
		}
		if (Collection != null)
		{
			FeedTroopRequestItem older = Find(Collection, RequesterClide);
			if (older != null && older != this)
			{
				Collection.Remove(older);
			}
		}
		if (!isHistoric && RequesterClide == GameManager.instance.profile.clide)
		{
			GameManager.instance.FeedCollectionOnOnDonationFeedReceived(this);
		}
		return true;
	}

	/// <summary>
	/// The member's request in the collection, or null.
	/// </summary>
	public static FeedTroopRequestItem Find(FeedCollection collection, string requesterClide)
	{
		foreach (BaseFeedItem item in collection.FeedItems)
		{
			FeedTroopRequestItem request = item as FeedTroopRequestItem;
			if (request != null && request.RequesterClide == requesterClide)
			{
				return request;
			}
		}
		return null;
	}
}
