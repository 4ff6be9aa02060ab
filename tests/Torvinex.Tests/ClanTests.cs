using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.commands.debug;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Clans, contests, tournaments, leagues, leaderboards and territory war, run in the
/// game against the server stand-in.
/// </summary>
[Collection("Game")]
public class ClanTests
{
	/// <summary>
	/// The fixture comes from the xUnit "Game" collection, so game, server and clock state carry
	/// over from test to test; the tests give clans and contests Guid-based names so they do not
	/// collide with earlier ones.
	/// </summary>
	readonly GameFixture fixture;

	public ClanTests(GameFixture fixture)
	{
		this.fixture = fixture;
		// xUnit builds a new instance for each test, so this runs before every test and removes
		// panels left open earlier, which would otherwise be the current panel TopPanel reads.
		RootUI.ClearAllPanels();
	}

	GameManager Game { get { return fixture.Game; } }

	/// <summary>
	/// Looked up anew on each read, using the clide the game holds at that moment.
	/// </summary>
	ServerAccount Account { get { return fixture.Server.State.FindByClide(Game.clide); } }

	/// <summary>Runs the command in the game and steps frames until its answer arrives.</summary>
	BaseResp Send(RpcCommand command)
	{
		BaseResp answer = null;
		// Handlers are added with += rather than assigned, so callbacks already on the command
		// still run; success and error both end the wait, so callers check the status themselves.
		command.onSuccess += r => answer = r;
		command.onError += r => answer = r;
		command.execute();
		// RunUntil steps frames until the condition holds and gives false when it runs out, which
		// fails the test with the command's name.
		Assert.True(fixture.RunUntil(() => answer != null), "no answer to " + command.GetType().Name);
		return answer;
	}

	/// <summary>Runs the audit command and waits until the server holds the audit it sent.</summary>
	BaseAuditChange SendAudit(AuditChangeCommand command, AuditChangeType type)
	{
		ServerAccount account = Account;
		// Audits already on the account are skipped: with 5 audits before, Skip(5) looks only at
		// those the command added, so an older audit of the same type cannot end the wait.
		int before = account.audits.Count;
		command.execute();
		// Waits up to 3000 frames for the audit to reach the server.
		Assert.True(fixture.RunUntil(() => account.audits.Skip(before).Any(a => a.type == type), 3000), "no " + type + " audit reached the server");
		return account.audits.Skip(before).First(a => a.type == type);
	}

	/// <summary>Steps frames until the top panel is a T.</summary>
	T TopPanel<T>() where T : GameUiPanel
	{
		// The cast after the wait repeats the check that ended it.
		Assert.True(fixture.RunUntil(() => RootUI.GetCurrentPanel() is T), "no " + typeof(T).Name);
		return (T)RootUI.GetCurrentPanel();
	}

	/// <summary>Steps frames until the panel shows a T (its tab content).</summary>
	T Shown<T>(Component panel) where T : Component
	{
		// With true, inactive children are searched too, so tab content is found whether or not it
		// is active; Last takes the final match in the returned order.
		Assert.True(fixture.RunUntil(() => panel.GetComponentsInChildren<T>(true).Length > 0), "no " + typeof(T).Name);
		return panel.GetComponentsInChildren<T>(true).Last();
	}

	/// <summary>The player creates (and leads) a new clan, open or (with another type) taking members by approval.</summary>
	Clan CreateClan(ClanTypeTO type = ClanTypeTO.OPEN)
	{
		Clan created = null;
		bool done = false;
		// The name is "Clan " (5 characters) plus 6 hex digits of a Guid; the search test relies
		// on that prefix length. The callback sets done even when it gets null, so a refused
		// creation ends the wait and fails at NotNull.
		ClanHandler.GetInstance().AddClan("Clan " + Guid.NewGuid().ToString("N").Substring(0, 6), new AllianceSettings { clanType = type }, c => { created = c; done = true; });
		Assert.True(fixture.RunUntil(() => done));
		Assert.NotNull(created);
		return created;
	}

	/// <summary>Another player, logged in on the server, who asks to join the clan.</summary>
	ServerAccount OtherMember(string clanId)
	{
		string line;
		GameServerState server = fixture.Server.State;
		// A fresh account is logged in with a random device id; a null connection means the reply
		// comes back only as the returned value.
		BaseResp login = server.Handle(null, new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP, reqAllInOneLogin = new ReqAllInOneLogin { deviceId = Guid.NewGuid().ToString("N") } }, out line);
		var join = new ReqAuditChange();
		// Only a join request is sent: in an open clan the account becomes a member, while in an
		// approval clan it waits for ApproveJoinClanCommand, as the promote test shows.
		join.auditChanges.Add(new BaseAuditChange { requestJoinClan = new RequestJoinClan { clanId = clanId } });
		// The login's ticket makes the server apply the request to the new account rather than the
		// player.
		server.Handle(null, new BaseReq { type = ReqRepType.REQ_AUDIT_CHANGE, authenticationTicket = login.respAllInOneLogin.authenticationTicket, reqAuditChange = join }, out line);
		return server.FindByClide(login.respAllInOneLogin.clide);
	}

	ContestTemplate ScheduleContest(string type, bool closed = false)
	{
		// The test schedules a contest on the server: registration opened a minute ago (or, with
		// closed, ended an hour ago).
		long start = fixture.Server.State.Now() - (closed ? 7200000 : 60000);
		// Open: start is now minus 60000 ms and registration ends 3600000 ms later, 59 minutes
		// ahead. Closed: start is now minus 7200000 and the end is now minus 3600000. The id adds
		// a Guid so each scheduled contest is distinct.
		var contest = new ContestTemplate { id = type + Guid.NewGuid().ToString("N"), contestType = type, registrationStart = start, registrationEnd = start + 3600000, durationMinutes = 120, postContestMinutes = 60 };
		// Added to the server's own config, so the game learns of it only from the server.
		fixture.Server.State.Config.contests.Add(contest);
		return contest;
	}

	[Fact]
	public void CreatingAClanFromTheSettingsPanelSendsItsNameAndSettingsAndMakesThePlayerItsLeader()
	{
		string name = "Founders " + Guid.NewGuid().ToString("N").Substring(0, 6);
		ClanSettingsPanel panel = ClanSettingsPanel.Show(null);
		ClanSettingsGeneral general = Shown<ClanSettingsGeneral>(panel);
		// A two-letter name is too short, so Save must leave the panel open.
		general.NameInput.text = "ab";
		GameFixture.Tap(panel.SaveButton);
		// A Unity object tests true only while not destroyed, so this shows the save was refused.
		Assert.True(panel);
		general.NameInput.text = name;
		general.DescriptionInput.text = "we build";
		GameFixture.Tap(panel.SaveButton);
		// Creation is seen through the profile's clan name, which the server's answer sets.
		Assert.True(fixture.RunUntil(() => Game.profile.GetClanName() == name));
		Assert.False(panel);

		BaseReq sent = fixture.Server.State.Received.Last(r => r.type == ReqRepType.REQ_CREATE_CLAN);
		Assert.Equal(name, sent.reqCreateClan.name);
		Assert.Equal("we build", sent.reqCreateClan.clanSettings.clanDescription);
		Assert.Equal(ClanRoleTO.ClanLeader, Game.profile.GetClanRole());
		Assert.Equal(Game.profile.GetClan().clanId, Account.Profile.clanId);

		// A second clan of the same name is refused and the player stays where they are.
		Clan created = Game.profile.GetClan();
		bool done = false;
		// The same name in upper case is still refused: the callback gets null and the player
		// keeps the clan made above.
		ClanHandler.GetInstance().AddClan(name.ToUpperInvariant(), null, c => { created = c; done = true; });
		Assert.True(fixture.RunUntil(() => done));
		Assert.Null(created);
		Assert.Equal(name, Game.profile.GetClanName());
		// The refusal shows a dialog, closed here so it does not stay on top for later tests.
		GameFixture.Tap(TopPanel<BasicDialog>().OkButton);
	}

	[Fact]
	public void SearchRecommendFriendClansAndGetClanFindTheServersClans()
	{
		Clan mine = CreateClan();
		ServerAccount friend = OtherMember(mine.clanId);

		// Substring(5) drops the "Clan " prefix and searches by the random part alone.
		BaseResp search = Send(new ClanSearchCommand(mine.clanName.Substring(5)));
		Assert.Contains(search.respSearchClan.clans, c => c.id == mine.clanId);

		BaseResp friends = Send(new GetFriendClansCommand(new List<string> { friend.clide }));
		Assert.Equal(mine.clanId, friends.respGetFriendClans.clans.Single().clan.id);

		BaseResp full = Send(new GetClan(mine.clanId));
		// Members come back with the leader first, then the member who joined.
		Assert.Equal(new[] { Game.clide, friend.clide }, full.respGetClan.clan.members.Select(m => m.clide));

		// The finder opens on the suggested clans, and its search tab sends the typed name.
		int sent = fixture.Server.State.Received.Count;
		FindClanPanel3 finder = FindClanPanel3.AddToRootUI();
		// Opening the finder sends this clan-service request for the suggested clans.
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Skip(sent).Any(r => r.type == ReqRepType.RECV_REPT_TYPE_CLANSVC_RC)));
		GameFixture.Tap(finder.searchTabButton);
		fixture.RunFrames(3);
		finder.searchClansArea.inputLabel.text = mine.clanName;
		// The search is triggered by message name, as the area's search button would trigger it.
		finder.searchClansArea.gameObject.SendMessage("SearchClicked", SendMessageOptions.RequireReceiver);
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Skip(sent).Any(r => r.type == ReqRepType.REQ_SEARCH_CLAN && r.reqSearchClan.clanname == mine.clanName)));
		GameFixture.Tap(finder.dialogPane.BackButton);
		fixture.RunFrames(1);
		// Back closes and destroys the finder, so the Unity object tests false.
		Assert.False(finder);
	}

	[Fact]
	public void TheLeaderPromotesDemotesAndKicksAMemberAndTheServerAppliesIt()
	{
		// A type other than OPEN makes a clan that takes members by approval.
		Clan mine = CreateClan(ClanTypeTO.UnknownClanType);
		ServerAccount member = OtherMember(mine.clanId), declined = OtherMember(mine.clanId);
		// Before approval the requester is not yet in the clan.
		Assert.NotEqual(mine.clanId, member.Profile.clanId);

		Assert.Equal(member.clide, SendAudit(new ApproveJoinClanCommand(member.clide), AuditChangeType.APPROVE_JOIN_CLAN).approveJoinClan.targetClide);
		Assert.Equal(mine.clanId, member.Profile.clanId);
		// The server's membership notification alone brings the new member into the leader's clan.
		Assert.True(fixture.RunUntil(() => mine.members.Any(m => m.clide == member.clide), 3000), "the leader's game did not learn of the new member");
		Assert.Equal(declined.clide, SendAudit(new DeclineJoinClanCommand(declined.clide), AuditChangeType.AUDIT_DECLINE_JOIN_CLAN).declineJoinClan.targetClide);
		// The declined player is then invited, which the server takes as its own audit.
		Assert.Equal(declined.clide, SendAudit(new InviteToJoinClanCommand(declined.clide), AuditChangeType.INVITE_TO_JOIN_CLAN).inviteToJoinClan.targetClide);

		// Admin is the elder role that DemoteFromElderCommand takes back to None.
		Assert.Equal(ClanRoleTO.Admin, SendAudit(new ChangeClanRoleCommand(member.clide, ClanRoleTO.Admin), AuditChangeType.AUDIT_CHANGE_ROLE).changeRole.role);
		Assert.Equal(ClanRoleTO.Admin, member.Profile.clanRole);
		SendAudit(new DemoteFromElderCommand(member.clide), AuditChangeType.AUDIT_DEMOTE_FROM_ELDER);
		Assert.Equal(ClanRoleTO.None, member.Profile.clanRole);
		SendAudit(new KickFromClanCommand(member.clide), AuditChangeType.KICK_FROM_CLAN);
		Assert.Null(member.Profile.clanId);

		// A leader the player named kicks them on the server: the game's poll brings the change,
		// the player leaves the clan and is told.
		ServerAccount leader = OtherMember(mine.clanId);
		SendAudit(new ApproveJoinClanCommand(leader.clide), AuditChangeType.APPROVE_JOIN_CLAN);
		SendAudit(new ChangeClanRoleCommand(leader.clide, ClanRoleTO.ClanLeader), AuditChangeType.AUDIT_CHANGE_ROLE);
		var kick = new ReqAuditChange();
		kick.auditChanges.Add(new BaseAuditChange { kickFronmClan = new KickFromClan { targetClide = Game.clide } });
		string line, toast = "Toast: " + Lang.GetString("VotedOutOfClanAlert", new Dictionary<string, string> { { "clanname", mine.clanName } });
		// Sent under the named leader's ticket, so the server treats the kick as that leader's
		// action.
		fixture.Server.State.Handle(null, new BaseReq { authenticationTicket = leader.ticket, reqAuditChange = kick }, out line);
		// Both the cleared clan and the logged toast are needed; 6000 frames leave room for the
		// game's poll.
		Assert.True(fixture.RunUntil(() => Game.profile.GetClan() == null && JBLogger.Lines.Any(l => l.EndsWith(toast)), 6000), "the kick did not reach the game");
	}

	[Fact]
	public void LeavingTheClanAsksTheServerAndThenLeavesItInTheGame()
	{
		Clan mine = CreateClan();
		ClanSettingsPanel panel = ClanSettingsPanel.Show(mine);
		GameFixture.Tap(panel.LeaveButton);
		// Leaving asks first; OK on the confirmation sends the request.
		GameFixture.Tap(TopPanel<BasicDialog>().OkButton);
		Assert.True(fixture.RunUntil(() => Game.profile.GetClan() == null));
		Assert.False(panel);
		Assert.Equal(mine.clanId, fixture.Server.State.Received.Last(r => r.type == ReqRepType.REQ_LEAVE_CLAN).reqLeaveClan.clanId);
		Assert.Null(Account.Profile.clanId);

		// Leaving again is refused by the server, and the game says so.
		ClanHandler.GetInstance().LeaveClan(mine.clanId);
		BasicDialog failed = TopPanel<BasicDialog>();
		// The dialog's text is read from the log's last dialog line.
		Assert.EndsWith("Dialog: " + Lang.GetString("ClanLeaveFailed"), JBLogger.Lines.Last(l => l.Contains("Dialog: ")));
		GameFixture.Tap(failed.OkButton);
	}

	[Fact]
	public void TheLeaderSavesNewSettingsAndStartsRecruitingFromTheSettingsPanel()
	{
		Clan mine = CreateClan();
		ClanSettingsPanel panel = ClanSettingsPanel.Show(mine);
		Shown<ClanSettingsGeneral>(panel).MotdInput.text = "war at dawn";
		int before = Account.audits.Count;
		GameFixture.Tap(panel.SaveButton);
		// Waits for the settings audit counted from before the save.
		fixture.WaitForAudit(AuditChangeType.UPDATE_CLAN_SETTINGS, before);
		Assert.Equal("war at dawn", mine.ClanSettings.clanMotD);
		// The saved settings also add a settings-updated item at the end of the feed.
		Assert.IsType<FeedClanSettingsUpdated>(Game.FeedCollection.FeedItems.Last());

		panel = ClanSettingsPanel.Show(mine);
		Shown<ClanSettingsGeneral>(panel);
		// The third tab is the recruitment tab.
		GameFixture.Tap(panel.tabs[2]);
		ClanSettingsRecruit recruit = Shown<ClanSettingsRecruit>(panel);
		recruit.MessageInput.text = "join us";
		// Dragging the honour slider halfway writes half the maximum honour (1000 with none set) into the box.
		recruit.Slider.sliderValue = 0.5f;
		Assert.Equal("500", recruit.HonorInput.text);
		// The typed value overrides the slider's.
		recruit.HonorInput.text = "120";
		before = Account.audits.Count;
		GameFixture.Tap(recruit.RecruitButton);
		Assert.True(fixture.RunUntil(() => Account.audits.Skip(before).Any(a => a.type == AuditChangeType.AC_CREATE_ALLIANCE), 3000));
		BaseAuditChange audit = Account.audits.Last(a => a.type == AuditChangeType.AC_CREATE_ALLIANCE);
		// The audit carries the message in Base64, while the server keeps it as plain text.
		Assert.Equal(StringUtils.ToBase64("join us"), audit.startRecruitment.message);
		ClanTO held = ServerClan(mine);
		Assert.Equal("join us", held.clanRecruitment.message);
		Assert.Equal(120, held.clanRecruitment.minHonour);
		Assert.True(mine.GetRecruitmentExpiryUnixTime() > fixture.Server.State.Now());
		// With a recruitment now running, starting another reports an error.
		Assert.NotNull(mine.GetStartRecruitmentError(Game.profile));
		GameFixture.Tap(panel.Dialog.BackButton);
		fixture.RunFrames(1);
		Assert.False(panel);

		// An admin's recruitment reaches the player's clan through the feed.
		ServerAccount admin = OtherMember(mine.clanId);
		// The admin role lets the other member start a recruitment.
		SendAudit(new ChangeClanRoleCommand(admin.clide, ClanRoleTO.Admin), AuditChangeType.AUDIT_CHANGE_ROLE);
		var recruiting = new ReqAuditChange();
		recruiting.auditChanges.Add(new BaseAuditChange { startRecruitment = new StartRecruitmentAuditChange { message = StringUtils.ToBase64("all welcome") } });
		string line;
		fixture.Server.State.Handle(null, new BaseReq { authenticationTicket = admin.ticket, reqAuditChange = recruiting }, out line);
		Assert.True(fixture.RunUntil(() => mine.ClanRecruitment.message == "all welcome", 6000), "the admin's recruitment did not reach the clan");
	}

	/// <summary>
	/// Reads the clan straight from the server under the player's ticket, to check what the server
	/// holds rather than the game's copy.
	/// </summary>
	ClanTO ServerClan(Clan clan)
	{
		string line;
		return fixture.Server.State.Handle(null, new BaseReq { authenticationTicket = Account.ticket, reqGetClan = new ReqGetClan { clanId = clan.clanId } }, out line).respGetClan.clan;
	}

	[Fact]
	public void DeclaringWarRallyingAndDonatingToTheWarChestReachTheServer()
	{
		Clan mine = CreateClan();
		Assert.Equal(DeclareTypeTO.DECLARE_RESTRICTED_WAR, SendAudit(new DeclareWarCommand(DeclareTypeTO.DECLARE_RESTRICTED_WAR), AuditChangeType.AUDIT_DECLARE_WAR).declareWar.declareType);
		// Rallying goes to the server as a raid-templates audit.
		Assert.NotNull(SendAudit(new RallyClanCommand(), AuditChangeType.AUDIT_CHANGE_RAID_TEMPLATES).rallyTheAlliance);

		int liquid = Game.profile.GetResource(ResourceTypes.Liquid);
		BaseResp donated = Send(new DonateWarChestCommand(ResourceTypes.Liquid, 50));
		Assert.Equal(ReqRepStatus.OK, donated.status);
		Assert.Equal(liquid - 50, Game.profile.GetResource(ResourceTypes.Liquid));
		// The player's own share of the war chest holds the 50 given.
		Assert.Equal(50, WarchestHelper.GetMyWarchest(ResourceTypes.Liquid));

		// More than the player holds is refused and nothing is spent.
		Assert.NotEqual(ReqRepStatus.OK, Send(new DonateWarChestCommand(ResourceTypes.Liquid, liquid)).status);
		Assert.Equal(liquid - 50, Game.profile.GetResource(ResourceTypes.Liquid));

		// Another member's donation reaches the player's clan through the feed.
		ServerAccount member = OtherMember(mine.clanId);
		string line;
		fixture.Server.State.Handle(null, new BaseReq { authenticationTicket = member.ticket, reqDonateWarChest = new ReqDonateWarChest { resourceToDonate = new ResourceTO { resourceType = ResourceTypesUtil.ToTransferObject(ResourceTypes.Liquid), amount = 20 } } }, out line);
		// 70 is the player's 50 plus the member's 20.
		Assert.True(fixture.RunUntil(() => WarchestHelper.GetMyWarchest(ResourceTypes.Liquid) == 70, 6000), "the member's donation did not reach the clan");
	}

	[Fact]
	public void ReportsCarryTheReasonTypeAndTheReportedClanOrPlayer()
	{
		// The last argument is the chat timestamp, 0 for a clan name report.
		BaseAuditChange clan = SendAudit(new ReportCommand("clan9", "Bad Name", true, ReportCommand.OFFENSIVE_CLAN_NAME, 0), AuditChangeType.AUDIT_CHANGE_REPORT_PLAYER_OR_CLAN_TO_CS_AGENT);
		Assert.Equal(ReportType.REPORT_TYPE_CLAN_NAME, clan.reportToCSAgent.reportType);
		Assert.Equal("clan9", clan.reportToCSAgent.offensiveClanId);
		// A player chat report carries the reported clide and the message's timestamp.
		BaseAuditChange chat = SendAudit(new ReportCommand("clide9", "Rude", false, ReportCommand.OFFENSIVE_PLAYER_CHAT, 1234), AuditChangeType.AUDIT_CHANGE_REPORT_PLAYER_OR_CLAN_TO_CS_AGENT);
		Assert.Equal(ReportType.REPORT_TYPE_CLAN_MESSAGE, chat.reportToCSAgent.reportType);
		Assert.Equal("clide9", chat.reportToCSAgent.offensiveClide);
		Assert.Equal(1234, chat.reportToCSAgent.offensiveClanChatMessageTimestamp);
	}

	[Fact]
	public void EnrollingInAPersonalTournamentPutsThePlayerInARoomOnTheLeaderboard()
	{
		var helper = new PersonalTournamentContestHelper(ScheduleContest("personalTournament"));
		ActiveContest enrolled = null;
		helper.Enroll(c => enrolled = c);
		Assert.True(fixture.RunUntil(() => enrolled != null));
		// A personal contest's enrolment comes back as ActivePersonalContest with its room id.
		string roomId = ((ActivePersonalContest)enrolled).roomId;
		Assert.Equal(helper.template.id, fixture.Server.State.Received.Last(r => r.type == ReqRepType.REQ_ENROLL_TOURNAMENT).reqEnrollTournament.contestId);

		Assert.Contains(Send(new GetTournamentRoomCommand(roomId)).respGetTournamentRoom.players, p => p.clide == Game.clide);
		Assert.Contains(Send(new GetTournamentLeaderboardCommand(helper, 0, 10)).respGetTournamentLeaderboard.players, p => p.clide == Game.clide);
		// The room panel is on top after the room and leaderboard requests; it is closed so later
		// waits see other panels.
		GameFixture.Tap(TopPanel<RoomLeaderboardPanel>().CloseButton);

		// Its time up (server clock), the tournament's end reaches the player's room and says so.
		long over = helper.template.durationMinutes * 60000L;
		Send(new DebugMoveServerTime(over));
		try
		{
			Assert.True(fixture.RunUntil(() => Game.profile.activePersonalContest.rewarded, 6000), "the tournament's end did not reach the player");
			// The end is announced in a dialog, closed here.
			GameFixture.Tap(TopPanel<BasicDialog>().OkButton);
		}
		finally
		{
			Send(new DebugMoveServerTime(-over));
		}

		// Entry closed: the server answers a failure status and the game reports it.
		bool failed = false;
		// This contest's registration ended an hour ago, so only the failure callback should run.
		new PersonalTournamentContestHelper(ScheduleContest("personalTournament", true)).Enroll(c => enrolled = null, () => failed = true);
		Assert.True(fixture.RunUntil(() => failed));
		// Still set from the first enrolment, so the success callback, which clears it, did not
		// run.
		Assert.NotNull(enrolled);
	}

	[Fact]
	public void AClanEnrollsInAnAllianceContestAndAppearsOnItsLeaderboard()
	{
		Clan mine = CreateClan();
		var helper = ContestHelper.Create(ScheduleContest("warblitz"));
		// The warblitz type is a war-dependent alliance contest, entered by the clan.
		Assert.True(helper.IsWarDependentContest());
		ActiveContest enrolled = null;
		helper.Enroll(c => enrolled = c);
		Assert.True(fixture.RunUntil(() => enrolled != null));
		// The clan keeps the very contest object passed to the callback.
		Assert.Same(enrolled, mine.ActiveContest);

		List<ClanLeaderboardTO> board = null;
		ClanHandler.GetInstance().GetTopContestClans(helper.template.id, 0, 20, list => board = list, false);
		Assert.True(fixture.RunUntil(() => board != null));
		Assert.Contains(board, c => c.id == mine.clanId);

		// A member's entry in the next contest reaches the player's clan through the feed.
		ContestTemplate next = ScheduleContest("warblitz");
		string line;
		fixture.Server.State.Handle(null, new BaseReq { authenticationTicket = OtherMember(mine.clanId).ticket, reqEnrollContest = new ReqEnrollContest { contestId = next.id } }, out line);
		// Only a member enrolled, yet the clan's active contest becomes the new one.
		Assert.True(fixture.RunUntil(() => mine.ActiveContest.contest.contestId == next.id, 6000), "the member's entry did not reach the clan");

		// Its time up (server clock), the contest's end reaches the clan, which leaves it.
		long over = next.durationMinutes * 60000L + 60000;
		Send(new DebugMoveServerTime(over));
		try
		{
			Assert.True(fixture.RunUntil(() => mine.ActiveContest == null, 6000), "the contest's end did not reach the clan");
		}
		finally
		{
			Send(new DebugMoveServerTime(-over));
		}
	}

	[Fact]
	public void EnrollingInTheLeaguesPutsThePlayerInTheBottomLeaguesRoom()
	{
		SendAudit(new EnrollLeagueCommand(), AuditChangeType.ENROLL_LEAGUE);
		Assert.True(Account.Profile.enrolledInLeague);
		// The server's league start notification reaches the profile through the feed.
		Assert.True(fixture.RunUntil(() => Game.profile.toProfileTO().currentLeagueId == "league_bronze", 3000));
		RespGetLeagueRoom room = Send(new GetLeagueRoomCommand()).respGetLeagueRoom;
		Assert.Equal("league_bronze", room.leagueTemplateId);
		Assert.Contains(room.players, p => p.clide == Game.clide);

		// A week later (server clock) the season is over: its results show, and OK claims them.
		long week = 7 * 24 * 3600000L + 60000;
		Send(new DebugMoveServerTime(week));
		try
		{
			Assert.True(fixture.RunUntil(() => RootUI.GetCurrentPanel() is LeagueFinishedPanel, 6000), "the season's end did not reach the player");
			GameFixture.Tap(((LeagueFinishedPanel)RootUI.GetCurrentPanel()).OkButton);
			// OK claims the results, after which the server holds no contest-end notification for
			// the account.
			Assert.True(fixture.RunUntil(() => !Account.notifications.Any(n => n.notificationType == NotificationType.INDIVIDUAL_CONTEST_END), 3000), "the league's results were not claimed");
		}
		finally
		{
			Send(new DebugMoveServerTime(-week));
		}
	}

	[Fact]
	public void AClanTournamentListsThePlayersClanAndThePrizeWindowListsEachReward()
	{
		Clan mine = CreateClan();
		// The tournament id includes the clan id, so each test's tournament is its own.
		fixture.Server.State.Config.clanTournaments.Add(new ClanTournamentTemplate { id = "ct-" + mine.clanId });
		RespGetClanTournamentLeaderboard board = Send(new GetClanTournamentLeaderboardCommand("ct-" + mine.clanId, 0, 50)).respGetClanTournamentLeaderboard;
		Assert.Contains(board.topClans, c => c.id == mine.clanId);
		RespGetClanTournamentLeaderBoardPosition position = Send(new GetClanTournamentLeaderBoardPositionCommand("ct-" + mine.clanId)).respGetClanTournamentLeaderBoardPosition;
		Assert.Equal(mine.clanId, position.currentPlayerClanId);

		// The prize window lists one row per reward: premium, liquid and each known building.
		string building = Account.state.world.buildings[0].refID;
		// Two building ids are listed but only the first is known, so the table expects three
		// rows: premium, liquid and that one building.
		PrizeInformationWindow window = PrizeInformationWindow.AddToRootUI(Vector3.zero, new ClanTournamentRewardTemplate { rewardPremium = 5, rewardLiquid = 100, buildingIds = building + " , no-such-building" });
		// The prize table's direct children are its rows.
		Assert.Equal(3, window.prizeTable.transform.Cast<Transform>().Count());
		// A building's row shows the text of its name, not the name's key.
		string name = Lang.GetString(Game.gameConfig.getBuildingTemplate(building, true).GetNameKey());
		Assert.Contains(window.prizeTable.GetComponentsInChildren<ClanTournamentPrizeItem>(true), r => r.RewardLabel.text == name);
		// Removing the instance destroys the window on the next frame.
		PrizeInformationWindow.RemoveInstance();
		fixture.RunFrames(1);
		Assert.False(window);
	}

	[Fact]
	public void APersonalTournamentsTimesRunFromRegistrationAndItsRewardsSortFromTheLowestRanksUp()
	{
		var helper = new PersonalTournamentContestHelper(new ContestTemplate { registrationStart = 1000000, registrationEnd = 1300000, durationMinutes = 10, preContestMinutes = 1, postContestMinutes = 5 });
		// Entry ends at registrationStart plus the 10 minutes: 1000000 + 600000 = 1600000, not
		// registrationEnd plus the duration (1900000).
		Assert.Equal(DateUtils.UnixTimeStampToDateTime(1600000), helper.GetEntryEndTime(999999999));
		// Post-contest time is the end plus 5 minutes: 1600000 + 300000.
		Assert.Equal(1600000 + 300000, helper.GetPostContestTimeLong());
		// The event times are start minus the 1-minute lead (940000), registration start,
		// registration end, and the end time, which appears twice.
		Assert.Equal(new long[] { 940000, 1000000, 1300000, 1600000, 1600000 }, helper.IterateEventTimes().Select(DateUtils.DateTimeToUnixMSTimestamp));

		var rewards = new[] { "1", "10-20", "3-5" }.Select(r => new ContestRewardTemplate { leaderboardPositionRange = r }).ToList();
		helper.sortRewards(rewards);
		// Rewards sort from the lowest ranks up: "10-20" before "3-5" before "1".
		Assert.Equal(new[] { "10-20", "3-5", "1" }, rewards.Select(r => r.leaderboardPositionRange));
		// "10-20" parses to min 10 and max 20.
		PositionRange range = ContestRewardHelper.GetPositionRange(rewards[0]);
		Assert.Equal(10, range.min);
		Assert.Equal(20, range.max);
	}

	[Fact]
	public void LeaderboardsListThePlayerAndTheirClan()
	{
		Clan mine = CreateClan();
		RespGetLeaderboard players = Send(new GetLeaderboardCommand(0, 50)).respGetLeaderboard;
		Assert.Contains(players.topPlayers, p => p.clide == Game.clide);

		// The leaderboard panel's clan and conquest tabs page the clans through the clan handler.
		int sent = fixture.Server.State.Received.Count;
		LeaderboardPanel.Show(null, LeaderboardSelection.Players);
		LeaderboardPanel panel = TopPanel<LeaderboardPanel>();
		// Switches the panel to its clans tab before the bottom button is used.
		GameFixture.Tap(panel.clansButton);
		// The clans tab's bottom button opens the clan search, which loads its suggested clans.
		GameFixture.Tap(panel.facebookButton);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType(typeof(SearchClansArea)));
		GameFixture.Tap(panel.conquestButton);
		// The clan search's suggested-clans request must be among those sent since the panel
		// opened.
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Skip(sent).Any(r => r.type == ReqRepType.RECV_REPT_TYPE_CLANSVC_RC)));
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Skip(sent).Any(r => r.type == ReqRepType.REQ_GET_CLAN_LEADERBOARD)));
		Assert.Contains(fixture.Server.State.Received.Skip(sent), r => r.type == ReqRepType.REQ_GET_LEADERBOARD);
		panel.Close();
		List<ClanLeaderboardTO> clans = null;
		// Pages the top clans through the clan handler directly, after the panel is closed.
		ClanHandler.GetInstance().GetTopClans(0, 50, list => clans = list, true);
		Assert.True(fixture.RunUntil(() => clans != null));
		Assert.Contains(clans, c => c.id == mine.clanId);
		Assert.Contains(Send(new GetConquestLeaderboardCommand(0, 50)).respGetTerritoryWarLeaderboard.topClans, c => c.id == mine.clanId);
	}

	[Fact]
	public void AClanDeclaresAConquestPlacesAWeaponTakesANodeAndWinsTheWar()
	{
		Clan mine = CreateClan();
		ServerAccount friend = OtherMember(mine.clanId);
		// Declaring a restricted war starts the server's territory war for the clan.
		SendAudit(new DeclareWarCommand(DeclareTypeTO.DECLARE_RESTRICTED_WAR), AuditChangeType.AUDIT_DECLARE_WAR);
		// The server's territory war start reaches the clan through the feed.
		Assert.True(fixture.RunUntil(() => mine.IsInTerritoryWar && mine.territoryWar != null, 3000), "the clan did not enter the territory war");
		Assert.Equal("tw1", mine.ClanWar.territoryWarTemplateId);
		// The first node of the war's map is used for the rest of the test.
		string warId = mine.ClanWar.id, node = mine.territoryWar.nodes[0].nodeId;

		BaseResp placed = Send(new PlaceWarWeaponCommand("catapult", node, warId));
		Assert.Contains(placed.respPlaceWarWeapon.activeWarWeapons, w => w.weaponId == "catapult" && w.nodeId == node && w.ownerClanId == mine.clanId);

		// Finalising hands the node to the clan on the server; the game learns of it from the
		// feed.
		SendAudit(new FinaliseTerritoryNodeOwnershipCommand(node, warId), AuditChangeType.FINALISE_TERRITORY_NODE);
		Assert.True(fixture.RunUntil(() => mine.territoryWar.nodes[0].ownedClanId == mine.clanId, 3000), "the node did not go to the clan");
		// A battle for the node finds its holder's player, names the node and spends war energy.
		int before = Account.audits.Count;
		BattleHelper.StartFindBattle(Game.profile, node, null, null, null, null);
		try
		{
			Assert.True(fixture.RunUntil(() => Account.audits.Skip(before).Any(a => a.type == AuditChangeType.BATTLE_START), 3000), "no battle start reached the server");
			BattleStartAuditChange start = Account.audits.Skip(before).First(a => a.type == AuditChangeType.BATTLE_START).battleStart;
			// The friend is the clan's only other member, so the node's holder found as defender
			// is them.
			Assert.Equal(new[] { friend.clide, node, warId }, new[] { start.defenderClide, start.territoryNodeId, start.energyAfter.warId });
		}
		finally
		{
			// A new login leaves the battle search, whatever the asserts above gave.
			Game.GotoLogin();
			fixture.WaitForHomeWorld();
		}
		// Logged in again, the game holds the clan's running war.
		mine = Game.profile.GetClan();
		Assert.True(mine.IsInTerritoryWar && mine.ClanWar.id == warId, "the war did not come back with the login");
		// With the war energy spent, a node's battle is not searched and the player is told why.
		while (RequirementChecker.EnoughEnergyForTerritoryWar(Game.profile))
			Game.profile.SpendEnergyForWar(warId);
		// Counts the territory-war search requests, so any search sent by the next attempt would
		// show.
		int searches = fixture.Server.State.Received.Count(r => r.type == ReqRepType.RECV_REPT_TYPE_TERRITORYWARSVC_PTA);
		BattleHelper.StartFindBattle(Game.profile, node, null, null, null, null);
		GameFixture.Tap(TopPanel<RequirementNotMetDialog>().CancelButton);
		Assert.EndsWith("Requirement not met: TW_NotEnoughEnergy", JBLogger.Lines.Last(l => l.Contains("Requirement not met")));
		// An unchanged count shows the failed requirement stopped the search before any request.
		Assert.Equal(searches, fixture.Server.State.Received.Count(r => r.type == ReqRepType.RECV_REPT_TYPE_TERRITORYWARSVC_PTA));

		// A day later (server clock) the war is over, and its end reaches the clan.
		long day = 24 * 3600000L + 60000;
		Send(new DebugMoveServerTime(day));
		try
		{
			Assert.True(fixture.RunUntil(() => !mine.IsInTerritoryWar, 3000), "the war's end did not reach the clan");
			// With the war over, a node selected for a battle is not fought for and spends no energy.
			Game.profile.TerritoryNodeSelection = node;
			BattleStartAuditChange late = SendAudit(new BattleStartCommand(friend.clide), AuditChangeType.BATTLE_START).battleStart;
			Assert.True(string.IsNullOrEmpty(late.territoryNodeId));
			Assert.Null(late.energyAfter);
		}
		finally
		{
			Send(new DebugMoveServerTime(-day));
		}

		// The territory map is a scene of its own, and the home world comes back after it.
		Game.GotoTerritoryMap();
		try
		{
			Assert.True(fixture.RunUntil(() => Application.loadedLevelName == "TerritoryMap" && TerritoryMap.Current != null), "the territory map scene was not entered");
		}
		finally
		{
			// Returns to the home world even if the map check failed, so later tests start there.
			Game.GotoHomeWorld();
			fixture.WaitForHomeWorld();
		}
	}
}
