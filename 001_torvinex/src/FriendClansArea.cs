/*
 * Finds the clans of the player's social friends in three chained steps, each started from the
 * previous step's success callback: fetch the friend list, map the friends' ids to player clide
 * ids, then request those players' clans. The two maps saved along the way, friend id to profile
 * and clide to friend id, are used at the end to attach friend profiles to each clan entry. When a
 * step comes back empty, the no-friend-clans message is shown instead of continuing.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class FriendClansArea : MonoBehaviour
{
	public GameObject image;
	public UIGrid grid;
	public GameObject noFriendClans;
	public SimpleButtonSymbol friendClanBtn;
	public Action OnClose;

	private Dictionary<string, FacebookProfile> facebookFriends;
	private Dictionary<string, string> clideFBIdMap;

	void Start()
	{
		noFriendClans.SetActive(false);
		friendClanBtn.OnClick += FindFriendsClan;
	}
	
	public void FindFriendsClan()
	{
		Debug.Log("on find clan");
		// The friends call starts only if the social interaction requirement passes, and the
		// button label switches to a loading text while it runs.
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanInteractWithFacebook(), null, null, () =>
		{
			friendClanBtn.SetText(Lang.GetString("LoadingScreenLoadingText"), false);
			new FBFriendsCall()
			{
				OnFriendsReceived = OnFriendsReceived,
				OnErrorReceived = OnErrorReceived,
            }.Call();
		}, null);
	} // End Method: FindFriendsClan

	private void OnFriendsReceived(Dictionary<string, FacebookProfile> friends)
	{
		if (friendClanBtn)
		{
			// The button is hidden once friends arrive, so it can't start the lookup again.
			friendClanBtn.gameObject.SetActive(false);
		}

		facebookFriends = friends;
		List<string> friendFBIds = new List<string>();
		if (friends != null)
		{
			foreach (string friendId in friends.Keys)
			{
				friendFBIds.Add(friendId);
			}
		}
		
		if (friendFBIds.Count > 0)
		{
			GetClidesByFacebookIdCommand peopleByFBIdCommand = new GetClidesByFacebookIdCommand(friendFBIds);
			peopleByFBIdCommand.onSuccess += OnGotClides;
			peopleByFBIdCommand.execute();
		}
		else
		{
			UIUtils.SetActiveIfExists(image, false);
			noFriendClans.SetActive(true);
		}
	} // End Method: OnFriendsReceived

    private void OnErrorReceived(string error)
    {
        friendClanBtn.SetText(Lang.GetString("JCFindFriendsClansBtn"), false);
        BasicDialog.Show(Lang.GetString("UnableToGetFriendsDialog"));
    } // End Method: OnErrorReceived

	private void OnGotClides(BaseResp baseResponse)
	{
		Debug.Log("Got clides ");
		this.clideFBIdMap = new Dictionary<string, string>();
		// A clide that appears more than once goes into the request list once; the map keeps the
		// last friend id seen for it.
		List<string> friendClideIds = new List<string>();
		foreach (FacebookClideTO facebookClide in baseResponse.respGetClidesByFacebook.clides)
		{
			clideFBIdMap[facebookClide.clide] = facebookClide.facebookId;
			if (!friendClideIds.Contains(facebookClide.clide))
			{
				friendClideIds.Add(facebookClide.clide);
			}
		}
		
		if (friendClideIds.Count > 0)
		{
			GetFriendClansCommand getFriendsClansCommand = new GetFriendClansCommand(friendClideIds);
			getFriendsClansCommand.onSuccess += OnGotFriendClans;
			getFriendsClansCommand.execute();
		}
		else
		{
			UIUtils.SetActiveIfExists(image, false);
			noFriendClans.SetActive(true);
		}
	} // End Method: OnGotClides

	private void OnGotFriendClans(BaseResp baseResponse)
	{
		Debug.Log("Got friends");
		List<FriendClanTO> friendClans = baseResponse.respGetFriendClans.clans;

		if (this.grid != null)
		{
			UIUtils.SetActiveIfExists(image, false);
			if (friendClans.Count > 0)
			{
				foreach (FriendClanTO currItem in friendClans)
				{
					Clan clan = ClanHandler.GetInstance().FindOrCreateClan(currItem.clan);
					ClanWithFriends newItem = new ClanWithFriends();
					newItem.Clan = clan;
					foreach (string friendClideId in currItem.friendClides)
					{
						// Both lookups use the dictionary indexer, so each returned friend clide
						// must be in the clide map, and its friend id must be in the friend list.
						string friendId = this.clideFBIdMap[friendClideId];
						newItem.friends.Add(this.facebookFriends[friendId]);
					}
					FriendClanItem newSlot = FriendClanItem.CreateForParent(this.grid.gameObject);
					newSlot.SetFriendClan(newItem);
					// Joining from an entry closes the owning panel through OnClose.
					newSlot.OnJoined = OnClose;
				}
				this.grid.Reposition();
			}
			else
			{
				this.noFriendClans.SetActive(true);
			}
		}
	} // End Method: OnGotFriendClans

	/// <summary>
	/// Called when the tab is shown, to lay out the grid again.
	/// </summary>
	public void SetActive() 
	{
		if (grid)
		{
			grid.Reposition();
		}
	} // End Method: SetActive
} // End Class: FriendClansArea
