/*
 * Shows another player's profile, which must first be fetched from the server by its clide. Show
 * checks the ProfilePanel feature flag, adds the prefab and stores the clide with SetClide. Unity
 * then calls Start, which sends a GetProfileCommand, so the clide has to be set before that first
 * Start. On success the returned player state is turned into a UserProfile and written into the
 * assigned widgets. On error a dialog is shown and the panel closes; closing runs onClosed before
 * the object is destroyed.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class ProfilePanelWithLoad : MonoBehaviour
{
	/// <summary>
	/// Server id of the profile to load; it stays null until SetClide runs.
	/// </summary>
	string clide = null;
	
	public Action onClosed = null;
	
	public ItemPortraitSymbol Castle;
	public UILabel PlayerName;
	public UILabel MemberTime;
	public UILabel LastPlayed;
	public UILabel HonourLabel;
	public UILabel XpLabel;
	public PlayerLevelSymbol PlayerLevel;
	public ClanFlagSymbol ClanFlag;
	public UILabel ClanName;
	public UILabel ClanMembership;
	public GameObject loadedData;
	public GameObject loadingSpinner;

	private void Start()
	{
		LoadProfile();
	}
	
	public void SetClide(string clide)
	{
		this.clide = clide;
	}
	
	private void LoadProfile()
	{
		if(this.PlayerName != null)
		{
			// The name is cleared, the spinner is shown and the data area is hidden until the
			// command answers, so nothing stale shows in the meantime.
			this.PlayerName.text = string.Empty;
		}
		
		UIUtils.SetActiveIfExists(this.loadingSpinner, true);
		UIUtils.SetActiveIfExists(this.loadedData, false);
		
		GetProfileCommand cmd = new GetProfileCommand(this.clide);
		Logger.InfoCh("comms", "Requested profile for clide " + this.clide);
		// On success the spinner and the data area swap, and the panel is filled from the
		// response's player state.
		cmd.onSuccess = delegate(BaseResp response) 
		{
			Logger.InfoCh("Login", "Loaded profile clide=" + clide);
			UIUtils.SetActiveIfExists(this.loadingSpinner, false);
			UIUtils.SetActiveIfExists(this.loadedData, true);
			PopulateProfile(response.respGetProfile.playerState);
		};
			
		// On failure the error is logged, the spinner is hidden, a localized error dialog is shown
		// and the panel is closed, which also runs onClosed.
		cmd.onError = delegate(BaseResp response) 
		{
			Logger.Error(ErrorCode.UNKNOWN, "Failed to load profile clide=" + this.clide 
				+ " message=" + response.errorMessage);
				UIUtils.SetActiveIfExists(this.loadingSpinner, false);
				
				//display error and close
				BasicDialog.Show(Lang.GetString("PROFILE_PANEL_LOAD_ERROR"));
				this.Close();
		};
		
		cmd.execute();
	}
	
	private void PopulateProfile(PlayerStateTO playerState)
	{
		UserProfile profile = new UserProfile();
		// The transfer object is copied into a fresh UserProfile so the same profile helpers can
		// read it.
		profile.PopulateFromTransferObject(playerState, true);
		
		//Castle level
		if(this.Castle != null)
		{
			BuildingTemplate bt = null;
			// Scans the world's buildings for the first one whose template type is castle. bt is
			// reset after each non-castle, so it ends null when there is none and the level falls
			// back to 1.
			foreach(BuildingTO building in playerState.world.buildings)
			{
				bt = GameManager.instance.gameConfig.FindEntityTemplateForId(building.refID) as BuildingTemplate;
				if(bt.type == "castle")
				{
					break;
				}
				bt = null;
			}
			
			int level = 1;
			if(bt != null)
			{
				level = bt.level;
			}
			
			BuildingTemplate template = GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode("castle", level, 0);
			this.Castle.SetTemplate(template, null, true);
		}
		
		if(this.PlayerName != null)
		{
			this.PlayerName.text = PlayerAniversaryUtils.GetUserNameWithAniversaryColours(profile);
		}
		
		if(MemberTime != null)
		{
			TimeSpan memberTimeSpan = ServerTime.GetInstance().GetCurrentTime() - profile.GetCreationTime();
			if((int)memberTimeSpan.TotalDays < 1)
			{
				MemberTime.text = Lang.GetString("PlayerSinceToday");
			}
			else
			{
				memberTimeSpan = new TimeSpan((int)memberTimeSpan.TotalDays, 0, 0, 0);
				MemberTime.text = Lang.GetString("PlayerSince", new Dictionary<string, string>() { { "time", DateUtils.CreateFriendlyTimeSpanString(memberTimeSpan) } });
			}
		}
		
		if(LastPlayed != null)
		{
			TimeSpan timeSinceLastPlayed = ServerTime.GetInstance().GetCurrentTime() - DateUtils.UnixTimeStampToDateTime(profile.lastLoginTime);
			// Whole-day truncation comes first, so 1.9 days reads as today and only two or more
			// days show a span.
			timeSinceLastPlayed = new TimeSpan((int)timeSinceLastPlayed.TotalDays, 0, 0, 0);
			if(timeSinceLastPlayed.TotalDays > 1)
			{
				LastPlayed.text = Lang.GetString("LastPlayed", new Dictionary<string, string>() { { "time", DateUtils.CreateFriendlyTimeSpanString(timeSinceLastPlayed) } });
			}
			else
			{
				LastPlayed.text = Lang.GetString("LastPlayedToday");
			}
		}
		
		
		if(HonourLabel != null)
		{
			HonourLabel.text = "" + profile.honour;
		}
		
		if(XpLabel != null)
		{
			// The label stays hidden unless a next level exists and XP is still owed; for example,
			// 1000 required minus 750 held gives 250.
			XpLabel.gameObject.SetActive(false);
			
			UserXPLevel userLevel = profile.Level;
			if(userLevel != null)
			{
				XPLevel nextLevel = userLevel.GetNextXPLevel();
				if(nextLevel != null)
				{
					int xpNeeded = nextLevel.xpRequired - userLevel.XP;
					if(xpNeeded > 0)
					{
						XpLabel.gameObject.SetActive(true);
						XpLabel.text = Lang.GetString("NextLevelIn", new Dictionary<string, string>() { { "xp", "" + xpNeeded } });
					}
				}
			}
		}
				
		//PlayerLevel
		if(this.PlayerLevel != null)
		{
			this.PlayerLevel.SetXpLevel(profile.Level.Level);
		}

		//Clan
		Clan clan = profile.GetClan();
		// Without a clan, all three clan widgets are hidden.
		if(clan == null)
		{
			UIUtils.SetActiveIfExists(this.ClanFlag, false);
			UIUtils.SetActiveIfExists(this.ClanName, false);
			UIUtils.SetActiveIfExists(this.ClanMembership, false);
		}
		else
		{
			if(this.ClanFlag)
			{
				this.ClanFlag.SetClan(clan);
			}
			
			if(this.ClanName)
			{
				this.ClanName.text = clan.GetName();
			}
			
			if(this.ClanMembership)
			{
				TimeSpan clanMemberSinceSpan = ServerTime.GetInstance().GetCurrentTime() - profile.GetClanJoinTime();
				if((int)clanMemberSinceSpan.TotalDays < 1)
				{
					this.ClanMembership.text = Lang.GetString("MemberSinceToday");
				}
				else
				{
					clanMemberSinceSpan = new TimeSpan((int)clanMemberSinceSpan.TotalDays, 0, 0, 0);
					this.ClanMembership.text = Lang.GetString("MemberSince", new Dictionary<string, string>() { { "time", DateUtils.CreateFriendlyTimeSpanString(clanMemberSinceSpan) } });
				}
			}
		}
	}
	
	private void Close()
	{
		close();
	}
	
	private void close ()
	{
		// onClosed runs before Destroy, so the caller learns of the close while the object still
		// exists.
		if(this.onClosed != null)
		{
			this.onClosed();
		}

		if(this)
		{
			Destroy(gameObject);
		}
	}
	
	public static void Show(string clide)
	{
		if(GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.ProfilePanel))
		{
			GameObject panel = RootUI.AddPanelToTopOfRoot("UI/ProfilePanelLoaded").gameObject;
			ProfilePanelWithLoad loader = panel.GetComponent<ProfilePanelWithLoad>();
			loader.SetClide(clide);
		}
	}
}
