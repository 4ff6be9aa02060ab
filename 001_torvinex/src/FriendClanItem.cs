/*
 * A clan list entry that also shows the avatars of the player's friends in that clan, and reports
 * Friend as its join type.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class FriendClanItem : ClanInfoItem
{
	public List<DynamicImageSymbol> dynamicImages;

	void Start()
	{
		
	}
	
	public void SetFriendClan(ClanWithFriends clanItem)
	{
		if (clanItem != null)
		{
			SetClan(clanItem.Clan);
			int index = 0;
			// Image slots are filled in order from the friends list and the rest are hidden; for
			// example, four images and two friends fills two slots and hides two.
			foreach (DynamicImageSymbol dynamicImage in dynamicImages)
			{
				if (index <= clanItem.friends.Count - 1)
				{
					FacebookProfile profile = clanItem.friends[index];
					string url = "http://graph.facebook.com/" + profile.id + "/picture?type=small";
					dynamicImage.UpdateImageUrl(url);
				}
				else
				{
					dynamicImage.gameObject.SetActive(false);
				}
				++index;
			}
		}
		else
		{
			// Without a clan item, no clan is set and every image gets the same fixed picture URL.
			foreach (DynamicImageSymbol dynamicImage in dynamicImages)
			{
				dynamicImage.UpdateImageUrl("http://graph.facebook.com/100000000000000/picture?type=small");                
			}
		}
	} // End Method: SetFriendClan
	
	/*
	 * Static functions
	 */ 

	public static FriendClanItem CreateForParent(GameObject parent)
	{
		GameObject go = NGUITools.AddChild(parent, ResourcesCache.Load("UI/FriendClanItem") as GameObject);
		return go.GetComponent<FriendClanItem>();
	} // End Method: CreateForParent
	
	public override ClanJoinType GetJoinType()
	{
		return ClanJoinType.Friend;
	}
} // End Class: FriendClanItem
