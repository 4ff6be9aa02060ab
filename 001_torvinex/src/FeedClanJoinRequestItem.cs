using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// A player asked to join the player's clan; leaders and admins see it in the sidebar, where they
/// approve or decline it.
/// </summary>
public class FeedClanJoinRequestItem : BaseFeedItem
{
	public ClanMembershipRequestTO Request;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanJoinRequestItem { Request = to.membershipRequest };
	}

	public override bool CountsTowardsRooster()
	{
		return GameManager.instance.profile.isElderOrLeader();
	}

	public override GameObject CreateSideBarUi(GameObject parentUi)
	{
		return CreateFeedItemView(parentUi, "UI/sidebar/FeedItems/ClanJoinRequestFeedItemView");
	}
}
