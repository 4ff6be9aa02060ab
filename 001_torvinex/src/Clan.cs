using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A clan (alliance) as the client knows it: identity, settings, recruitment, level and xp,
/// members, its war, its alliance contest and its war chest. Filled from the server's ClanTO.
/// </summary>
public class Clan
{
	public string clanId;
	public string clanName;
	public AllianceSettings ClanSettings = new AllianceSettings();
	public ClanRecruitmentTO ClanRecruitment;
	public ClanWar ClanWar;
	public ActiveAllianceContest ActiveContest;
	public int Level;
	public int xp;
	public int trophies;
	public int totalCastleLevel;
	public List<ClanMemberTO> members = new List<ClanMemberTO>();
	public WarChestTO warChest;
	public TerritoryWarTO territoryWar;

	public Clan()
	{
		ClanWar = new ClanWar(this);
	}

	public bool IsInActiveContest
	{
		get { return ActiveContest != null; }
	}

	public bool IsInClanWar
	{
		get { return ClanWar != null && ClanWar.IsInProgress() && !ClanWar.isTerritoryWar; }
	}

	public bool IsInTerritoryWar
	{
		get { return ClanWar != null && ClanWar.IsInProgress() && ClanWar.isTerritoryWar; }
	}

	public string GetId()
	{
		return clanId;
	}

	public string GetName()
	{
		return clanName;
	}

	/// <summary>
	/// The clan's honour: its trophy total.
	/// </summary>
	public int GetClanHonourPoints()
	{
		return trophies;
	}

	/// <summary>
	/// Unix ms until which a started recruitment (and its cool-down) runs; 0 when none.
	/// </summary>
	public long GetRecruitmentExpiryUnixTime()
	{
		return ClanRecruitment != null ? ClanRecruitment.expiryTime : 0;
	}

	/// <summary>
	/// Why the player cannot start a recruitment for this clan, or null when they can.
	/// </summary>
	public string GetStartRecruitmentError(UserProfile profile)
	{
		if (profile == null || profile.GetClan() != this)
		{
			return Lang.GetString("CSRecruitNotMember", "Not a member");
		}
		if (!profile.isElderOrLeader())
		{
			return Lang.GetString("CSRecruitNotLeader", "Leaders only");
		}
		if (GetRecruitmentExpiryUnixTime() > ServerTime.GetInstance().GetCurrentTimeLong())
		{
			return Lang.GetString("CSRecruitInProgress", "Recruitment in progress");
		}
		return null;
	}

	/// <summary>
	/// Fills the clan from the server. members replace the known ones when replaceMembers is set
	/// (a full clan); a clan from a list (search, leaderboard) keeps the members it had.
	/// </summary>
	public void InitFromTO(ClanTO to, List<ClanMemberTO> clanMembers, ClanWarTO war, TerritoryWarTO territoryWarTO, bool replaceMembers)
	{
		if (to == null)
		{
			return;
		}
		if (!string.IsNullOrEmpty(to.id))
		{
			clanId = to.id;
		}
		clanName = to.name;
		Level = to.level;
		xp = to.xp;
		trophies = to.trophies;
		totalCastleLevel = to.totalCastleLevel;
		if (to.clanSettings != null)
		{
			ClanSettings = SettingsFromTO(to.clanSettings);
		}
		if (to.clanRecruitment != null)
		{
			ClanRecruitment = to.clanRecruitment;
		}
		if (to.warChest != null)
		{
			warChest = to.warChest;
		}
		if (replaceMembers && clanMembers != null)
		{
			members = new List<ClanMemberTO>(clanMembers);
		}
		if (to.contest != null && !string.IsNullOrEmpty(to.contest.contestId))
		{
			ActiveContest = new ActiveAllianceContest(to.contest);
		}
		else if (replaceMembers)
		{
			ActiveContest = null;
		}
		if (war != null)
		{
			ClanWar.UpdateFromTO(war);
		}
		if (territoryWarTO != null)
		{
			territoryWar = territoryWarTO;
		}
	}

	public void UpdateXp(ClanXpChangeTO change)
	{
		if (change == null)
		{
			return;
		}
		xp += change.xp;
		Logger.DebugCh("clans", "Clan " + clanId + " xp +" + change.xp + " = " + xp);
	}

	public void SetWarChest(WarChestTO chest)
	{
		warChest = chest;
	}

	/// <summary>
	/// Picks a random flag, emblem and colours.
	/// </summary>
	public void RandomizeClanFlag()
	{
		System.Random rand = new System.Random();
		ClanSettings.flag = FlagChoices[rand.Next(FlagChoices.Length)];
		ClanSettings.flagIcon = IconChoices[rand.Next(IconChoices.Length)];
		ClanSettings.flagColor = ColorChoices[rand.Next(ColorChoices.Length)];
		ClanSettings.flagIconColor = ColorChoices[rand.Next(ColorChoices.Length)];
	}

	private static readonly string[] FlagChoices = { "FlagBasic01" };
	private static readonly string[] IconChoices = { "EmblemSword" };
	private static readonly string[] ColorChoices = { "red", "blue" };

	public static void CopyClanSettings(AllianceSettings from, AllianceSettings to)
	{
		to.clanDescription = from.clanDescription;
		to.clanMotD = from.clanMotD;
		to.clanWebsite = from.clanWebsite;
		to.clanType = from.clanType;
		to.flag = from.flag;
		to.flagColor = from.flagColor;
		to.flagIcon = from.flagIcon;
		to.flagIconColor = from.flagIconColor;
	}

	private static AllianceSettings SettingsFromTO(ClanSettingsTO to)
	{
		AllianceSettings settings = new AllianceSettings();
		settings.clanDescription = to.clanDescription;
		settings.clanMotD = to.clanMotD;
		settings.clanWebsite = to.clanWebsite;
		settings.clanType = to.clanType;
		if (to.flagSetting != null)
		{
			settings.flag = to.flagSetting.flag;
			settings.flagColor = to.flagSetting.flagColor;
			settings.flagIcon = to.flagSetting.flagIcon;
			settings.flagIconColor = to.flagSetting.flagIconColor;
		}
		return settings;
	}
}
