using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// New donation lists for troop requests: each request in the collection takes its member's
/// donations, and a live update of the player's own request hands them to the profile. Never
/// shown.
/// </summary>
public class FeedTroopDonationUpdateItem : BaseFeedItem
{
	private TroopDonationNotificationTO update;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTroopDonationUpdateItem { update = to.troopDonation };
	}

	public override bool Process(bool isHistoric)
	{
		if (update == null || Collection == null)
		{
			return false;
		}
		Dictionary<string, List<TroopDonationTO>> byRequester = new Dictionary<string, List<TroopDonationTO>>();
		foreach (TroopDonationTO donation in update.troopDonations)
		{
			string requester = donation.requesterClide ?? string.Empty;
			if (!byRequester.ContainsKey(requester))
			{
				byRequester[requester] = new List<TroopDonationTO>();
			}
			byRequester[requester].Add(donation);
		}
		foreach (KeyValuePair<string, List<TroopDonationTO>> entry in byRequester)
		{
			FeedTroopRequestItem request = FeedTroopRequestItem.Find(Collection, entry.Key);
			if (request == null)
			{
				continue;
			}
			request.SetDonations(entry.Value);
			if (!isHistoric && entry.Key == GameManager.instance.profile.clide)
			{
				GameManager.instance.FeedCollectionOnOnDonationFeedReceived(request);
			}
		}
		return false;
	}
}
