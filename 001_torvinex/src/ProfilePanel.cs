/*
 * Fills a profile panel from a UserProfile that is already loaded. Show checks the ProfilePanel
 * feature flag, adds the prefab to the top of the root UI and calls Populate. Populate writes each
 * label or symbol that is assigned and skips any that are not. It also keeps the profile's clan in
 * a field so ClanClicked can open that clan's details later. A null profile closes the panel
 * instead of filling it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ProfilePanel : MonoBehaviour
{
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
	
	/// <summary>
	/// Set by Populate, and stays null when the profile has no clan, in which case ClanClicked does
	/// nothing.
	/// </summary>
	private Clan clan = null;

	private void Start()
	{
	}
	
	private void Populate(UserProfile prof)
	{
		// A null profile destroys the panel at once, so Show still returns normally with nothing
		// left on screen.
		if(prof == null)
		{
			Close();
			return;
		}
		
		if(Castle != null)
		{
			int level = prof.GetCommandCenterLevel();
			// The command center level picks the castle template of that level, in mode 0, for the
			// portrait.
			BuildingTemplate template = GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode("castle", level, 0);
			Castle.SetTemplate(template, null, true);
		}
		
		if(PlayerName != null)
		{
			// Profiles that match the nameNotSet macro show the localized placeholder instead of a
			// name.
			if(!MacroCondition.Shared.TestMultiLineMacro(prof, "nameNotSet"))
			{
				PlayerName.text = PlayerAniversaryUtils.GetUserNameWithAniversaryColours(prof);
			}
			else
			{
				PlayerName.text = Lang.GetString("UnnamedVillage");
			}
		}
		
		if(MemberTime != null)
		{
			TimeSpan memberTimeSpan = ServerTime.GetInstance().GetCurrentTime() - prof.GetCreationTime();
			if((int)memberTimeSpan.TotalDays < 1)
			{
				MemberTime.text = Lang.GetString("PlayerSinceToday");
			}
			else
			{
				// The span is rebuilt as whole days only, so 3.7 days becomes exactly 3 days
				// before it is turned into friendly text.
				memberTimeSpan = new TimeSpan((int)memberTimeSpan.TotalDays, 0, 0, 0);
				MemberTime.text = Lang.GetString("PlayerSince", new Dictionary<string, string>() { { "time", DateUtils.CreateFriendlyTimeSpanString(memberTimeSpan) } });
			}
		}
		
		if(LastPlayed != null)
		{
			TimeSpan timeSinceLastPlayed = ServerTime.GetInstance().GetCurrentTime() - DateUtils.UnixTimeStampToDateTime(prof.lastLoginTime);
			timeSinceLastPlayed = new TimeSpan((int)timeSinceLastPlayed.TotalDays, 0, 0, 0);
			// Days are truncated before this test, so 1.9 days becomes 1 and still shows the today
			// text; only two or more whole days show a span.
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
			HonourLabel.text = "" + prof.honour;
		}
		
		if(XpLabel != null)
		{
			// The label is hidden first and shown only when a next level exists and XP is still
			// owed; for example, 500 required minus 420 held shows 80.
			XpLabel.gameObject.SetActive(false);
			
			UserXPLevel userLevel = prof.Level;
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
				
		if(PlayerLevel != null)
		{
			PlayerLevel.SetXpLevel(prof.Level.Level);
		}
		
		clan = prof.GetClan();
		if(clan == null)
		{
			// Without a clan, all three clan widgets are hidden rather than left showing old
			// content.
			UIUtils.SetActiveIfExists(ClanFlag, false);
			UIUtils.SetActiveIfExists(ClanName, false);
			UIUtils.SetActiveIfExists(ClanMembership, false);
		}
		else
		{
			if(ClanFlag)
			{
				ClanFlag.SetClan(clan);
			}
			
			if(ClanName)
			{
				ClanName.text = clan.GetName();
			}
			
			if(ClanMembership)
			{
				TimeSpan clanMemberSinceSpan = ServerTime.GetInstance().GetCurrentTime() - prof.GetClanJoinTime();
				if((int)clanMemberSinceSpan.TotalDays < 1)
				{
					ClanMembership.text = Lang.GetString("MemberSinceToday");
				}
				else
				{
					clanMemberSinceSpan = new TimeSpan((int)clanMemberSinceSpan.TotalDays, 0, 0, 0);
					ClanMembership.text = Lang.GetString("MemberSince", new Dictionary<string, string>() { { "time", DateUtils.CreateFriendlyTimeSpanString(clanMemberSinceSpan) } });
				}
			}
		}
	}
	
	public void ClanClicked()
	{
		if(this.clan != null)
		{
			ClanDetails.AddToRootUIWithClan(this.clan, ClanJoinType.Profile);
		}
	}
	
	public void Close()
	{
		// Unity's bool check on this is false for a destroyed component, so Close on an already
		// destroyed panel does nothing.
		if(this)
		{
			Destroy(gameObject);
		}
	}
	
	public static void Show(UserProfile profile)
	{
		if(GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.ProfilePanel))
		{
			GameUiPanel panel = RootUI.AddPanelToTopOfRoot("UI/ProfilePanel");
			ProfilePanel script = panel.GetComponent<ProfilePanel>();
			script.Populate(profile);
		}
	}
}
