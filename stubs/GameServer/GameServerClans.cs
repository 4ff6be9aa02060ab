// Stand-in for the game server: its answers for clan administration, the war chest, contests,
// personal tournaments, leagues, clan tournaments and the conquest leaderboard, computed from the
// bundled config's templates and the players and clans it holds.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.panda.proto;

public partial class GameServerState
{
	private const int TOURNAMENT_ROOM_SIZE = 50;
	private const int WAR_CHEST_RESOURCES_FIELD = 1;
	private const int CLAN_SETTINGS_FIELD = 1;

	// Personal tournament entries by room id; a room holds the entries of one contest.
	private readonly Dictionary<string, List<PlayerTournamentTO>> tournamentRooms = new Dictionary<string, List<PlayerTournamentTO>>();
	// Join requests held on clans and the clans' invitations, as "clanId/clide".
	private readonly HashSet<string> joinRequests = new HashSet<string>();
	private readonly HashSet<string> invitations = new HashSet<string>();
	// The clans' ended alliance contest entries, kept for their contests' final standings.
	private readonly List<KeyValuePair<ClanTO, ContestTO>> endedContests = new List<KeyValuePair<ClanTO, ContestTO>>();

	/// <summary>
	/// The bundled game config the server runs its contests and leagues from (null without one).
	/// </summary>
	public GameConfigTo Config
	{
		get { return config; }
	}

	/// <summary>
	/// The answer to a contest, tournament, league, clan tournament or war request, or null for
	/// another request.
	/// </summary>
	private BaseResp HandleClanEvents(ServerAccount account, BaseReq req, BaseResp ok)
	{
		if (req.reqEnrollTournament != null)
		{
			return EnrollTournament(account, req.reqEnrollTournament.contestId, ok);
		}
		if (req.reqGetTournamentRoom != null)
		{
			List<PlayerTournamentTO> room;
			if (req.reqGetTournamentRoom.roomId == null || !tournamentRooms.TryGetValue(req.reqGetTournamentRoom.roomId, out room))
			{
				return NotFound("no tournament room " + req.reqGetTournamentRoom.roomId);
			}
			ok.respGetTournamentRoom = new RespGetTournamentRoom();
			ok.respGetTournamentRoom.players.AddRange(room.OrderByDescending(p => p.score));
			return ok;
		}
		if (req.reqGetTournamentLeaderboard != null)
		{
			ReqGetTournamentLeaderboard board = req.reqGetTournamentLeaderboard;
			if (FindContest(board.contestId) == null)
			{
				return NotFound("no contest " + board.contestId);
			}
			ok.respGetTournamentLeaderboard = new RespGetTournamentLeaderboard();
			ok.respGetTournamentLeaderboard.players.AddRange(Page(tournamentRooms.Values.SelectMany(r => r).Where(p => p.contestId == board.contestId).OrderByDescending(p => p.score), board.startIndex, board.numOfPlayers));
			return ok;
		}
		if (req.reqEnrollContest != null)
		{
			return EnrollAllianceContest(account, req.reqEnrollContest.contestId, ok);
		}
		if (req.reqGetContestLeaderboard != null)
		{
			ReqGetContestLeaderboard board = req.reqGetContestLeaderboard;
			if (FindContest(board.contestId) == null)
			{
				return NotFound("no contest " + board.contestId);
			}
			IEnumerable<KeyValuePair<ClanTO, ContestTO>> entered = clans.Values.Where(c => c.contest != null).Select(c => new KeyValuePair<ClanTO, ContestTO>(c, c.contest)).Concat(endedContests)
				.Where(e => e.Value.contestId == board.contestId).OrderByDescending(e => e.Value.score);
			ok.respGetContestLeaderboard = new RespGetContestLeaderboard();
			ok.respGetContestLeaderboard.topClans.AddRange(Page(entered.Select(e => new ClanLeaderboardTO { id = e.Key.id, name = e.Key.name, score = e.Value.score, clanSettings = e.Key.clanSettings, finishAt = e.Value.endTime }), board.startIndex, board.numOfClans));
			return ok;
		}
		if (req.reqGetLeagueRoom != null)
		{
			return LeagueRoom(account, ok);
		}
		if (req.reqGetClanTournamentLeaderboard != null || req.reqGetClanTournamentLeaderBoardPosition != null)
		{
			return ClanTournamentLeaderboard(account, req, ok);
		}
		if (req.reqGetTerritoryWarLeaderboard != null)
		{
			ok.respGetTerritoryWarLeaderboard = new RespGetTerritoryWarLeaderboard();
			ok.respGetTerritoryWarLeaderboard.topClans.AddRange(Page(clans.Values.OrderByDescending(c => c.territoryWarsWon).Select(c => new ClanLeaderboardTO { id = c.id, name = c.name, score = c.territoryWarsWon, clanSettings = c.clanSettings }), req.reqGetTerritoryWarLeaderboard.startIndex, req.reqGetTerritoryWarLeaderboard.numOfClans));
			return ok;
		}
		if (req.reqDonateWarChest != null)
		{
			return DonateWarChest(account, req.reqDonateWarChest.resourceToDonate, ok);
		}
		return HandleTerritoryWar(account, req, ok);
	}

	private ContestTemplate FindContest(string contestId)
	{
		return config != null && contestId != null ? config.contests.FirstOrDefault(c => c.id == contestId) : null;
	}

	private static bool IsPersonal(ContestTemplate contest)
	{
		string type = (contest.contestType ?? string.Empty).ToLowerInvariant();
		return type == "personaltournament" || type == "tournament";
	}

	/// <summary>
	/// When the contest's duration has passed from its registration start.
	/// </summary>
	private static long ContestEnd(ContestTemplate contest)
	{
		return contest.registrationStart + contest.durationMinutes * 60000L;
	}

	/// <summary>
	/// Entry is open from registration start until registration end (or, without one, until the
	/// contest's duration has passed).
	/// </summary>
	private static bool IsOpenForEntry(ContestTemplate contest, long now)
	{
		long end = contest.registrationEnd > 0 ? contest.registrationEnd : ContestEnd(contest);
		return contest.registrationStart <= now && now < end;
	}

	/// <summary>
	/// Puts the player in the contest's first room with space (a new room when all are full);
	/// status 1 when entry is closed. A player already entered keeps their room.
	/// </summary>
	private BaseResp EnrollTournament(ServerAccount account, string contestId, BaseResp ok)
	{
		ContestTemplate contest = FindContest(contestId);
		if (contest == null || !IsPersonal(contest))
		{
			return NotFound("no personal tournament " + contestId);
		}
		ok.respEnrollTournament = new RespEnrollTournament();
		PlayerTournamentTO entry = tournamentRooms.Values.SelectMany(r => r).FirstOrDefault(p => p.contestId == contestId && p.clide == account.clide);
		if (entry == null)
		{
			if (!IsOpenForEntry(contest, Now()))
			{
				ok.respEnrollTournament.status = 1;
				return ok;
			}
			string roomId = tournamentRooms.Where(r => r.Value[0].contestId == contestId && r.Value.Count < TOURNAMENT_ROOM_SIZE).Select(r => r.Key).FirstOrDefault();
			if (roomId == null)
			{
				nextId++;
				roomId = contestId + "-room" + nextId;
				tournamentRooms[roomId] = new List<PlayerTournamentTO>();
			}
			ProfileTO profile = account.Profile;
			entry = new PlayerTournamentTO { clide = account.clide, contestId = contestId, tournamentRoomId = roomId, username = profile.username, clanId = profile.clanId, clanName = profile.clanName, level = profile.level };
			tournamentRooms[roomId].Add(entry);
			account.state.playerTournamentTO = entry;
		}
		ok.respEnrollTournament.tournamentRoomId = entry.tournamentRoomId;
		return ok;
	}

	/// <summary>
	/// Ends the personal tournaments whose time is up: each entered player hears the end with the
	/// contest's rewards whose position range ("3" or "3-5") holds their place in the room.
	/// </summary>
	private void FinishPersonalTournaments()
	{
		foreach (KeyValuePair<string, List<PlayerTournamentTO>> room in tournamentRooms)
		{
			ContestTemplate contest = FindContest(room.Value[0].contestId);
			if (contest == null || Now() < ContestEnd(contest))
			{
				continue;
			}
			List<PlayerTournamentTO> ranked = room.Value.OrderByDescending(p => p.score).ToList();
			foreach (PlayerTournamentTO entry in ranked.Where(p => !p.rewarded))
			{
				int place = ranked.IndexOf(entry) + 1;
				PersonalTournamentEndNotificationTO end = new PersonalTournamentEndNotificationTO { contestId = contest.id, tournamentRoomId = room.Key };
				end.rewardIds.AddRange(contest.rewards.Where(r =>
				{
					int[] range = (r.leaderboardPositionRange ?? string.Empty).Split('-').Select(b => int.TryParse(b, out int n) ? n : 0).ToArray();
					return range[0] > 0 && range[0] <= place && place <= range[range.Length - 1];
				}).Select(r => r.id));
				entry.rewarded = true;
				entry.rewardId.AddRange(end.rewardIds);
				Notify(entry.clide, new NotificationTO { notificationType = NotificationType.V2PERSONAL_TOURNAMENT_END, personalTournamentEnd = end });
			}
		}
	}

	private BaseResp EnrollAllianceContest(ServerAccount account, string contestId, BaseResp ok)
	{
		ContestTemplate contest = FindContest(contestId);
		if (contest == null || IsPersonal(contest))
		{
			return NotFound("no alliance contest " + contestId);
		}
		ClanTO clan;
		if (string.IsNullOrEmpty(account.Profile.clanId) || !clans.TryGetValue(account.Profile.clanId, out clan))
		{
			return Error("an alliance contest needs a clan");
		}
		long now = Now();
		if (!IsOpenForEntry(contest, now))
		{
			return Error("contest " + contestId + " is not open for entry");
		}
		if (clan.contest == null || clan.contest.contestId != contestId)
		{
			clan.contest = new ContestTO { contestId = contestId, enrollTime = now, endTime = now + contest.durationMinutes * 60000L };
			// The clan's members hear that it entered.
			NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.ALLIANCE_CONTEST_START, contestStarted = clan.contest });
		}
		return ok;
	}

	/// <summary>
	/// Ends the clans' alliance contests whose time is up: each clan leaves its contest (which keeps
	/// its final standing) and its members hear the end with the clan's score.
	/// </summary>
	private void FinishAllianceContests()
	{
		foreach (ClanTO clan in clans.Values.Where(c => c.contest != null && Now() >= c.contest.endTime))
		{
			ContestTO ended = clan.contest;
			endedContests.Add(new KeyValuePair<ClanTO, ContestTO>(clan, ended));
			clan.contest = null;
			NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.ALLIANCE_CONTEST_END, contestFinished = ended });
		}
	}

	/// <summary>
	/// The league the player is in, or null.
	/// </summary>
	private LeagueTemplate CurrentLeague(ProfileTO profile)
	{
		return config != null ? config.leagues.FirstOrDefault(l => l.id == profile.currentLeagueId) : null;
	}

	/// <summary>
	/// The player's league room: the players of the same league ranked by league points, in rooms of
	/// the league's size.
	/// </summary>
	private BaseResp LeagueRoom(ServerAccount account, BaseResp ok)
	{
		ProfileTO profile = account.Profile;
		LeagueTemplate league = CurrentLeague(profile);
		if (league == null)
		{
			return NotFound("not in a league");
		}
		List<ServerAccount> ranked = byClide.Values.Where(a => a.Profile.currentLeagueId == league.id).OrderByDescending(a => a.Profile.totalLeaguePoints).ToList();
		int size = league.playersPerRoom > 0 ? league.playersPerRoom : TOURNAMENT_ROOM_SIZE;
		int start = ranked.IndexOf(account) / size * size;
		RespGetLeagueRoom room = new RespGetLeagueRoom { leagueTemplateId = league.id, streakScore = profile.currentLeagueStreakScore, maxStreakScore = profile.maxLeagueStreakScore };
		foreach (ServerAccount player in ranked.Skip(start).Take(size))
		{
			room.players.Add(new PlayerTournamentTO { clide = player.clide, contestId = league.id, tournamentRoomId = league.id, score = player.Profile.totalLeaguePoints, username = player.Profile.username, clanId = player.Profile.clanId, clanName = player.Profile.clanName, level = player.Profile.level });
		}
		ok.respGetLeagueRoom = room;
		return ok;
	}

	/// <summary>
	/// Every clan takes part in a configured clan tournament with the score it gained in it.
	/// </summary>
	private BaseResp ClanTournamentLeaderboard(ServerAccount account, BaseReq req, BaseResp ok)
	{
		string id = req.reqGetClanTournamentLeaderboard != null ? req.reqGetClanTournamentLeaderboard.clanTournamentId : req.reqGetClanTournamentLeaderBoardPosition.clanTournamentId;
		if (config == null || !config.clanTournaments.Any(t => t.id == id))
		{
			return NotFound("no clan tournament " + id);
		}
		List<ClanLeaderboardTO> ranked = clans.Values.Select(c => new ClanLeaderboardTO { id = c.id, name = c.name, score = c.tournamentId == id ? (int)c.tournamentScore : 0, clanSettings = c.clanSettings })
			.OrderByDescending(c => c.score).ThenBy(c => c.name).ToList();
		string clanId = account.Profile.clanId;
		int index = ranked.FindIndex(c => c.id == clanId);
		if (req.reqGetClanTournamentLeaderboard != null)
		{
			RespGetClanTournamentLeaderboard board = new RespGetClanTournamentLeaderboard { clanTournamentId = id, currentPlayerClanId = clanId, currentPlayerClanScore = index >= 0 ? ranked[index].score : 0, currentPlayerClanPosition = index + 1 };
			board.topClans.AddRange(Page(ranked, req.reqGetClanTournamentLeaderboard.startIndex, req.reqGetClanTournamentLeaderboard.numOfClans));
			ok.respGetClanTournamentLeaderboard = board;
		}
		else
		{
			ok.respGetClanTournamentLeaderBoardPosition = new RespGetClanTournamentLeaderBoardPosition { clanTournamentId = id, currentPlayerClanId = clanId, currentPlayerClanScore = index >= 0 ? ranked[index].score : 0, currentPlayerClanPosition = index + 1 };
		}
		return ok;
	}

	/// <summary>
	/// Moves the amount from the player's resources into their clan's war chest.
	/// </summary>
	private BaseResp DonateWarChest(ServerAccount account, ResourceTO donation, BaseResp ok)
	{
		ClanTO clan;
		if (string.IsNullOrEmpty(account.Profile.clanId) || !clans.TryGetValue(account.Profile.clanId, out clan))
		{
			return Error("a war chest needs a clan");
		}
		ResourceTO held = donation != null ? account.Profile.resources.FirstOrDefault(r => r.resourceType == donation.resourceType) : null;
		if (held == null || donation.amount <= 0 || held.amount < donation.amount)
		{
			return Error("not enough to donate");
		}
		held.amount -= donation.amount;
		Dictionary<ResourceTypeTO, int> totals = new Dictionary<ResourceTypeTO, int>();
		if (clan.warChest != null)
		{
			foreach (ResourceTO r in ProtoBuf.Extensible.GetValues<ResourceTO>(clan.warChest, WAR_CHEST_RESOURCES_FIELD))
			{
				totals[r.resourceType] = r.amount;
			}
		}
		int before;
		totals.TryGetValue(donation.resourceType, out before);
		totals[donation.resourceType] = before + donation.amount;
		clan.warChest = new WarChestTO();
		foreach (KeyValuePair<ResourceTypeTO, int> total in totals)
		{
			ProtoBuf.Extensible.AppendValue(clan.warChest, WAR_CHEST_RESOURCES_FIELD, new ResourceTO { resourceType = total.Key, amount = total.Value });
		}
		// The clan's members hear of the new war chest.
		NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.ALLIANCE_CHEST_UPDATE, warchestUpdate = clan.warChest });
		ok.respDonateWarChest = new RespDonateWarChest { result = WarChestDonationResult.WARCHESTDONATION_SUCCESS, resourceTaken = new ResourceTO { resourceType = donation.resourceType, amount = donation.amount }, latestWarChest = clan.warChest };
		return ok;
	}

	/// <summary>
	/// Applies the clan and league audits: kicks, role changes, join answers, invitations,
	/// recruitment and settings by the clan's leader or admins, and league entry.
	/// </summary>
	private void ApplyClanAudit(ServerAccount account, BaseAuditChange change)
	{
		ProfileTO profile = account.Profile;
		bool manager = !string.IsNullOrEmpty(profile.clanId) && (profile.clanRole == ClanRoleTO.ClanLeader || profile.clanRole == ClanRoleTO.Admin);
		string target = change.kickFronmClan != null ? change.kickFronmClan.targetClide
			: change.changeRole != null ? change.changeRole.targetClide
			: change.demoteFromElder != null ? change.demoteFromElder.targetClide
			: change.approveJoinClan != null ? change.approveJoinClan.targetClide
			: change.declineJoinClan != null ? change.declineJoinClan.targetClide
			: change.inviteToJoinClan != null ? change.inviteToJoinClan.targetClide : null;
		ServerAccount member = FindByClide(target);
		if (manager && member != null && member != account && member.Profile.clanId == profile.clanId)
		{
			if (change.kickFronmClan != null && (profile.clanRole == ClanRoleTO.ClanLeader || member.Profile.clanRole == ClanRoleTO.None))
			{
				LeaveClan(member, MembershipStatus.voted_out);
			}
			else if (change.changeRole != null && profile.clanRole == ClanRoleTO.ClanLeader)
			{
				member.Profile.clanRole = change.changeRole.role;
				Notify(member.clide, new NotificationTO { notificationType = NotificationType.CLAN_ROLE_CHANGE });
			}
			else if (change.demoteFromElder != null && member.Profile.clanRole == ClanRoleTO.Admin)
			{
				member.Profile.clanRole = ClanRoleTO.None;
				Notify(member.clide, new NotificationTO { notificationType = NotificationType.CLAN_ROLE_CHANGE });
			}
		}
		string request = profile.clanId + "/" + target;
		if (manager && change.declineJoinClan != null)
		{
			if (joinRequests.Remove(request) && member != null)
			{
				NotifyMembership(clans[profile.clanId], member, MembershipStatus.rejected);
			}
		}
		else if (manager && member != null && (change.inviteToJoinClan != null || (change.approveJoinClan != null && joinRequests.Contains(request))))
		{
			// An approval lets a held request in; an invitation also lets in one still to come.
			invitations.Add(request);
			if (joinRequests.Contains(request))
			{
				JoinClan(member, profile.clanId);
			}
		}
		ClanTO clan;
		if (change.startRecruitment != null && manager && clans.TryGetValue(profile.clanId, out clan))
		{
			int minutes = config != null && config.globalSettings != null ? config.globalSettings.recruitmentDurationMins + config.globalSettings.recruitmentCoolDownMins : 0;
			clan.clanRecruitment = new ClanRecruitmentTO
			{
				message = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(change.startRecruitment.message ?? string.Empty)),
				minHonour = change.startRecruitment.minHonour,
				expiryTime = Now() + (minutes > 0 ? minutes : 10) * 60000L,
			};
		}
		if (change.updateClanSettings != null && manager && clans.TryGetValue(profile.clanId, out clan))
		{
			ClanSettingsTO settings = ProtoBuf.Extensible.GetValues<ClanSettingsTO>(change.updateClanSettings, CLAN_SETTINGS_FIELD).LastOrDefault();
			if (settings != null)
			{
				clan.clanSettings = settings;
			}
		}
		if ((change.startRecruitment != null || change.updateClanSettings != null) && manager && clans.TryGetValue(profile.clanId, out clan))
		{
			// The clan's members hear that its settings or recruitment changed.
			NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.CLAN_SETTING_UPDATE });
		}
		// No league season runs here, so an entered player starts in the bottom league at once and
		// hears of it by a league start notification.
		if (change.enrollLeague != null)
		{
			profile.enrolledInLeague = true;
			LeagueTemplate bottom = config != null ? config.leagues.FirstOrDefault(l => l.isBottomLeague) : null;
			if (string.IsNullOrEmpty(profile.currentLeagueId) && bottom != null)
			{
				StartLeague(account, bottom);
			}
		}
	}

	/// <summary>
	/// A season of the league starts for the player now, and they hear of it.
	/// </summary>
	private void StartLeague(ServerAccount account, LeagueTemplate league)
	{
		ProfileTO profile = account.Profile;
		profile.currentLeagueId = league.id;
		profile.leagueRoomId = league.id;
		profile.leagueStartTime = Now();
		Notify(account.clide, new NotificationTO { notificationType = NotificationType.INDIVIDUAL_CONTEST_START, leagueStart = new LeagueStartNotificationTO { leagueId = league.id, leagueRoomId = league.id, leagueStartTime = profile.leagueStartTime } });
	}

	/// <summary>
	/// Ends the league seasons whose time is up: each player hears their place and league points in
	/// their room, and the league's next season starts at once.
	/// </summary>
	private void FinishLeagues()
	{
		foreach (ServerAccount account in byClide.Values.ToList())
		{
			ProfileTO profile = account.Profile;
			LeagueTemplate league = CurrentLeague(profile);
			if (league == null || league.durationMinutes <= 0 || Now() < profile.leagueStartTime + league.durationMinutes * 60000L)
			{
				continue;
			}
			List<PlayerTournamentTO> room = LeagueRoom(account, new BaseResp()).respGetLeagueRoom.players;
			Notify(account.clide, new NotificationTO { notificationType = NotificationType.INDIVIDUAL_CONTEST_END, leagueEnd = new LeagueEndNotificationTO { leagueId = league.id, leagueRoomId = profile.leagueRoomId, position = room.FindIndex(p => p.clide == account.clide) + 1, score = profile.totalLeaguePoints } });
			StartLeague(account, league);
		}
	}
}
