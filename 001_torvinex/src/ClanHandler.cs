using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The clans the client has met this session (by id), and the clan requests: create, join,
/// leave, recommended clans and the clan leaderboards.
/// </summary>
public class ClanHandler
{
	public delegate void getClanLeaderboardDelegate(List<ClanLeaderboardTO> clans);

	private static ClanHandler instance;

	private readonly Dictionary<string, Clan> clans = new Dictionary<string, Clan>();

	public static ClanHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new ClanHandler();
		}
		return instance;
	}

	/// <summary>
	/// Forgets every known clan (leaving the session).
	/// </summary>
	public void Clean()
	{
		clans.Clear();
	}

	public Clan FindOrCreateClan(string clanId, string clanName)
	{
		Clan clan;
		if (string.IsNullOrEmpty(clanId))
		{
			// A clan without an id (offline answers) cannot be shared, so it is not kept.
			clan = new Clan();
			clan.clanName = clanName;
			return clan;
		}
		if (!clans.TryGetValue(clanId, out clan))
		{
			clan = new Clan();
			clan.clanId = clanId;
			clans[clanId] = clan;
		}
		if (!string.IsNullOrEmpty(clanName))
		{
			clan.clanName = clanName;
		}
		return clan;
	}

	public Clan FindOrCreateClan(ClanTO to)
	{
		Clan clan = FindOrCreateClan(to.id, to.name);
		clan.InitFromTO(to, to.members, null, null, to.members.Count > 0);
		return clan;
	}

	/// <summary>
	/// Creates a clan on the server; the player joins it as leader. onDone gets the clan, or null
	/// when the server refused it.
	/// </summary>
	public void AddClan(string clanName, AllianceSettings settings, Action<Clan> onDone)
	{
		CreateAndJoinClan command = new CreateAndJoinClan(clanName, settings);
		command.onSuccess = (BaseResp resp) =>
		{
			RespCreateClan created = resp.respCreateClan;
			if (created == null || created.clan == null || created.hasExisting || created.hasInappropriateName)
			{
				string key = (created != null && created.hasInappropriateName) ? "ClanNameInappropriate" : "ClanNameTaken";
				BasicDialog.Show(Lang.GetString(key));
				if (onDone != null)
				{
					onDone(null);
				}
				return;
			}
			Clan clan = FindOrCreateClan(created.clan);
			if (settings != null && created.clan.clanSettings == null)
			{
				Clan.CopyClanSettings(settings, clan.ClanSettings);
			}
			GameManager.instance.profile.JoinClan(clan, ServerTime.GetInstance().GetCurrentTime(), ClanRoleTO.CLAN_LEADER);
			Logger.InfoCh("clans", "Created clan " + clan.clanId + " " + clan.clanName);
			if (onDone != null)
			{
				onDone(clan);
			}
		};
		command.onError = (BaseResp resp) =>
		{
			RespCreateClan refused = resp.respCreateClan;
			string key = "ClanCreateFailed";
			if (refused != null && refused.hasInappropriateName)
			{
				key = "ClanNameInappropriate";
			}
			else if (refused != null && refused.hasExisting)
			{
				key = "ClanNameTaken";
			}
			BasicDialog.Show(Lang.GetString(key));
			if (onDone != null)
			{
				onDone(null);
			}
		};
		command.execute();
	}

	/// <summary>
	/// The server made the player a member of the clan: the profile joins it and the full clan is
	/// loaded; onJoined gets it once loaded.
	/// </summary>
	public void JoinClan(string membershipId, string clanId, string clanName, Action<Clan> onJoined)
	{
		Clan clan = FindOrCreateClan(clanId, clanName);
		UserProfile profile = GameManager.instance.profile;
		if (profile.GetClan() != clan)
		{
			profile.JoinClan(clan, ServerTime.GetInstance().GetCurrentTime(), ClanRoleTO.None);
		}
		Logger.InfoCh("clans", "Joined clan " + clanId + " membership " + membershipId);

		LoadClan(clanId, onJoined);
	}

	/// <summary>
	/// Loads the full clan (members, war, territory war) from the server into the known clan;
	/// onLoaded gets it, or null when the server has no such clan.
	/// </summary>
	public void LoadClan(string clanId, Action<Clan> onLoaded)
	{
		GetClan getClan = new GetClan(clanId);
		getClan.onSuccess = (BaseResp resp) =>
		{
			RespGetClan full = resp.respGetClan;
			Clan clan = null;
			if (full != null && full.clan != null)
			{
				clan = FindOrCreateClan(string.IsNullOrEmpty(full.clan.id) ? clanId : full.clan.id, full.clan.name);
				clan.InitFromTO(full.clan, full.clan.members, full.clanwar, full.territoryWar, true);
			}
			if (onLoaded != null)
			{
				onLoaded(clan);
			}
		};
		getClan.onError = (BaseResp resp) =>
		{
			if (onLoaded != null)
			{
				onLoaded(null);
			}
		};
		getClan.execute();
	}

	/// <summary>
	/// Asks the server to leave the clan; once it agrees the profile leaves it and the clan's feed
	/// items are dropped.
	/// </summary>
	public void LeaveClan(string clanId)
	{
		LeaveClan command = new LeaveClan(clanId);
		command.onSuccess = (BaseResp resp) =>
		{
			UserProfile profile = GameManager.instance.profile;
			if (profile != null && profile.GetClan() != null && profile.GetClan().clanId == clanId)
			{
				profile.LeaveClan();
			}
			if (GameManager.instance.FeedCollection != null)
			{
				GameManager.instance.FeedCollection.ClearClan();
			}
			Analytics.TrackEvent("Clan.Left");
		};
		command.onError = (BaseResp resp) =>
		{
			BasicDialog.Show(Lang.GetString("ClanLeaveFailed"));
		};
		command.execute();
	}

	/// <summary>
	/// Promoted clans first, then the recommended ones; an empty list when the request fails.
	/// </summary>
	public void GetRecommendedClans(Action<List<Clan>> callback)
	{
		RecommandClanCommand command = new RecommandClanCommand();
		command.onSuccess = (BaseResp resp) =>
		{
			List<Clan> result = new List<Clan>();
			RespRecommendClan recommended = resp.respRecommendClan;
			if (recommended != null)
			{
				foreach (ClanTO to in recommended.promotedClans)
				{
					result.Add(FindOrCreateClan(to));
				}
				foreach (ClanTO to in recommended.clans)
				{
					result.Add(FindOrCreateClan(to));
				}
			}
			callback(result);
		};
		command.onError = (BaseResp resp) => callback(new List<Clan>());
		command.execute();
	}

	public void GetTopClans(int startIndex, int count, getClanLeaderboardDelegate callback, bool showLoading)
	{
		RunLeaderboard(new GetClanLeaderboardCommand(startIndex, count),
			resp => resp.respGetClanLeaderboard != null ? resp.respGetClanLeaderboard.topClans : null,
			callback, showLoading);
	}

	public void GetTopConquestClans(int startIndex, int count, getClanLeaderboardDelegate callback, bool showLoading)
	{
		RunLeaderboard(new GetConquestLeaderboardCommand(startIndex, count),
			resp => resp.respGetTerritoryWarLeaderboard != null ? resp.respGetTerritoryWarLeaderboard.topClans : null,
			callback, showLoading);
	}

	public void GetTopContestClans(string contestId, int startIndex, int count, getClanLeaderboardDelegate callback, bool showLoading)
	{
		RunLeaderboard(new GetAllianceContestLeaderboardCommand(contestId, startIndex, count),
			resp => resp.respGetContestLeaderboard != null ? resp.respGetContestLeaderboard.topClans : null,
			callback, showLoading);
	}

	/// <summary>
	/// Sends a leaderboard page request; the callback gets the clans, or an empty page on error.
	/// </summary>
	private void RunLeaderboard(RpcCommand command, Func<BaseResp, List<ClanLeaderboardTO>> read, getClanLeaderboardDelegate callback, bool showLoading)
	{
		if (showLoading)
		{
			LoadingPanel.Show(string.Empty);
		}
		command.onSuccess = (BaseResp resp) =>
		{
			if (showLoading)
			{
				LoadingPanel.Hide();
			}
			List<ClanLeaderboardTO> page = read(resp);
			callback(page ?? new List<ClanLeaderboardTO>());
		};
		command.onError = (BaseResp resp) =>
		{
			if (showLoading)
			{
				LoadingPanel.Hide();
			}
			callback(new List<ClanLeaderboardTO>());
		};
		command.execute();
	}
}
