// Stand-in for the game server: what it holds (accounts by login key, clans, the bundled game config,
// the starting village, PvE node villages and territory nodes of serverData.json) and the answer to
// each request type the client sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.network;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public partial class GameServerState
{
	private const int MAX_CLAN_MEMBERS = 50;

	private readonly object sync = new object();
	// Accounts by login key ("cinta:...", "device:...", "googleplay:...", ...).
	private readonly Dictionary<string, ServerAccount> byKey = new Dictionary<string, ServerAccount>();
	private readonly Dictionary<string, ServerAccount> byClide = new Dictionary<string, ServerAccount>();
	private readonly Dictionary<string, ServerAccount> byTicket = new Dictionary<string, ServerAccount>();
	private readonly Dictionary<string, ClanTO> clans = new Dictionary<string, ClanTO>();
	private readonly string rawGameConfig;
	private readonly GameConfigTo config;
	private readonly string startingVillageJson;
	private readonly List<VillageTO> nodeVillages;
	private readonly string localeDirectory;
	// The news feed's current version (serverData.json).
	private readonly int newsFeedVersion;
	private int nextId;
	private readonly List<BaseReq> received = new List<BaseReq>();

	/// <summary>
	/// A copy of every request received so far, in order (for tests and inspection).
	/// </summary>
	public List<BaseReq> Received
	{
		get { lock (sync) { return new List<BaseReq>(received); } }
	}

	/// <summary>
	/// Reads Resources/config/gameConfig.json and serverData.json from baseDirectory.
	/// </summary>
	public GameServerState(string baseDirectory)
	{
		string configPath = Path.Combine(baseDirectory, "Resources", "config", "gameConfig.json");
		if (File.Exists(configPath))
		{
			config = JsonConvert.DeserializeObject<GameConfigTo>(File.ReadAllText(configPath));
			MemoryStream stream = new MemoryStream();
			ProtoBuf.Serializer.Serialize(stream, config);
			rawGameConfig = Convert.ToBase64String(Compression.Compress(stream.ToArray()));
		}
		else
		{
			Console.Error.WriteLine("GameServer: no game config at " + configPath + "; profile sync sends none");
		}
		localeDirectory = Path.Combine(baseDirectory, "Resources", "locale");
		JObject data = JObject.Parse(File.ReadAllText(Path.Combine(baseDirectory, "serverData.json")));
		startingVillageJson = data["startingVillage"].ToString();
		nodeVillages = data["nodeVillages"].ToObject<List<VillageTO>>();
		territoryNodes = data["territoryNodes"].ToObject<List<TerritoryNodeTemplate>>();
		newsFeedVersion = (int?)data["newsFeedVersion"] ?? 0;
	}

	public long Now()
	{
		return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + clockOffset;
	}

	public static BaseResp Error(string message)
	{
		return new BaseResp { status = ReqRepStatus.ERROR, errorMessage = message };
	}

	public ServerAccount FindByClide(string clide)
	{
		lock (sync)
		{
			ServerAccount account;
			return clide != null && byClide.TryGetValue(clide, out account) ? account : null;
		}
	}

	/// <summary>
	/// Answers one request; line gets the printable summary (type, player, audit types).
	/// </summary>
	public BaseResp Handle(ClientServerMessageHeader header, BaseReq req, out string line)
	{
		lock (sync)
		{
			received.Add(req);
			ServerAccount account = null;
			string ticket = !string.IsNullOrEmpty(req.authenticationTicket) ? req.authenticationTicket : (header != null ? header.authentication : null);
			if (!string.IsNullOrEmpty(ticket))
			{
				byTicket.TryGetValue(ticket, out account);
			}
			BaseResp resp;
			if (req.reqAllInOneLogin != null)
			{
				resp = AllInOneLogin(req.reqAllInOneLogin, out account);
			}
			else if (req.reqLogin != null)
			{
				resp = Login(req.reqLogin, out account);
			}
			else if (req.reqGetIdentity != null)
			{
				ServerAccount found = FindByKey(req.reqGetIdentity.type, req.reqGetIdentity.key);
				resp = found == null ? NotFound("no account for " + req.reqGetIdentity.type + " " + req.reqGetIdentity.key)
					: new BaseResp { status = ReqRepStatus.OK, respGetIdentity = new RespGetIdentity { uid = new IdentityTO { clide = found.clide } } };
			}
			else if (req.reqValidateReceipt != null)
			{
				// Nothing is ever paid on this server.
				resp = Error("receipt refused: unpaid");
				resp.respValidateReceipt = new RespValidateReceipt { retry = false };
			}
			else if (account == null)
			{
				resp = Error("not signed in");
			}
			else
			{
				resp = HandleSignedIn(account, req);
			}
			resp.type = req.type;
			resp.featuresUnderMaintenance.AddRange(FeaturesUnderMaintenance);
			if (resp.status == ReqRepStatus.OK && resp.notifications == null)
			{
				resp.notifications = new NotificationsTO();
			}
			line = req.type + " clide=" + (account != null ? account.clide : "-");
			if (req.reqAuditChange != null)
			{
				line += " audits=[" + string.Join(",", req.reqAuditChange.auditChanges.Select(a => a.type.ToString())) + "]";
			}
			if (resp.status != ReqRepStatus.OK)
			{
				line += " (" + resp.errorMessage + ")";
			}
			return resp;
		}
	}

	private BaseResp HandleSignedIn(ServerAccount account, BaseReq req)
	{
		BaseResp ok = new BaseResp { status = ReqRepStatus.OK };
		FinishTerritoryWars();
		FinishPersonalTournaments();
		FinishAllianceContests();
		FinishLeagues();
		if (req.reqSyncProfile != null)
		{
			RespSyncProfile sync = new RespSyncProfile();
			sync.playerState = account.state;
			sync.serverTime = Now();
			sync.historicNotifications = LoginHistory(account);
			if (rawGameConfig != null)
			{
				sync.gameContent = new GameContentTO { rawGameConfig = rawGameConfig };
			}
			// The profile keeps the locale the player chose; the client's is taken when it has none.
			if (string.IsNullOrEmpty(account.Profile.localeKey))
			{
				account.Profile.localeKey = req.reqSyncProfile.localeKey;
			}
			// The locale goes along when the client's key or copy is not the current one.
			LocaleTO locale = LoadLocale(account.Profile.localeKey);
			if (locale != null && (locale.localeKey != req.reqSyncProfile.localeKey || locale.version != req.reqSyncProfile.localeVersion))
			{
				sync.locale = locale;
			}
			account.Profile.lastLoginTime = sync.serverTime;
			ok.respSyncProfile = sync;
			return ok;
		}
		if (req.reqAuditChange != null)
		{
			foreach (BaseAuditChange change in req.reqAuditChange.auditChanges)
			{
				ApplyAudit(account, change);
			}
			ok.notifications = TakeLiveNotifications(account);
			return ok;
		}
		if (req.reqGetProfile != null)
		{
			ServerAccount other = FindByClide(req.reqGetProfile.clide);
			if (other == null)
			{
				return NotFound("no player " + req.reqGetProfile.clide);
			}
			ok.respGetProfile = new RespGetProfile { playerState = other.state };
			return ok;
		}
		if (req.reqGetNotifications != null)
		{
			ok.respGetNotifications = History(account, req.reqGetNotifications.endTime);
			return ok;
		}
		if (req.reqSetLocaleConfig != null)
		{
			LocaleTO locale = LoadLocale(req.reqSetLocaleConfig.localeKey);
			if (locale == null)
			{
				return NotFound("no locale " + req.reqSetLocaleConfig.localeKey);
			}
			account.Profile.localeKey = locale.localeKey;
			ok.respSetLocaleConfig = new RespSetLocaleConfig { localeConfig = locale };
			return ok;
		}
		if (req.reqGetFriends != null)
		{
			RespGetFriends friends = new RespGetFriends();
			foreach (string clide in req.reqGetFriends.clides)
			{
				ServerAccount friend = FindByClide(clide);
				if (friend != null)
				{
					friends.friends.Add(new FriendProfileTO { clide = friend.clide, trophy = friend.Profile.trophy, level = friend.Profile.level, lastActiveNodeId = friend.Profile.lastActiveNodeId, clanName = friend.Profile.clanName });
				}
			}
			ok.respGetFriends = friends;
			return ok;
		}
		if (req.reqGetClidesByFacebook != null)
		{
			RespGetClidesByFacebook found = new RespGetClidesByFacebook();
			foreach (string facebookId in req.reqGetClidesByFacebook.facebookIds)
			{
				ServerAccount friend;
				if (byKey.TryGetValue("facebook:" + facebookId, out friend))
				{
					found.clides.Add(new FacebookClideTO { facebookId = facebookId, clide = friend.clide });
				}
			}
			ok.respGetClidesByFacebook = found;
			return ok;
		}
		if (req.reqAttachFacebook != null)
		{
			return Attach(account, "facebook", req.reqAttachFacebook.facebookId, ok);
		}
		if (req.reqAttachGooglePlay != null)
		{
			return Attach(account, "googleplay", req.reqAttachGooglePlay.googlePlayUserId, ok);
		}
		if (req.reqAttachGameCenter != null)
		{
			return Attach(account, "gamecenter", req.reqAttachGameCenter.gcid, ok);
		}
		if (req.reqAttachDeviceCintaToken != null)
		{
			return Attach(account, "cinta", req.reqAttachDeviceCintaToken.deviceCintaToken, ok);
		}
		if (req.reqPlayersToAttack != null)
		{
			// Searching for a battle drops the attacker's shield, as the client drops it.
			account.Profile.shieldExpiry = 0;
			if (!string.IsNullOrEmpty(req.reqPlayersToAttack.territoryNodeId))
			{
				return NodeDefenders(account, req.reqPlayersToAttack.territoryNodeId, ok);
			}
			RespPlayersToAttack rivals = new RespPlayersToAttack();
			// A player under a shield is not offered.
			foreach (ServerAccount other in Others(account).Where(a => a.Profile.shieldExpiry <= Now()).OrderBy(a => Math.Abs(a.Profile.trophy - account.Profile.trophy)).Take(3))
			{
				rivals.otherPlayers.Add(new PlayerRivalTO { playerState = other.state });
			}
			ok.respPlayersToAttack = rivals;
			return ok;
		}
		if (req.reqAttackPlayer != null || req.reqDebugAttackPlayer != null)
		{
			ServerAccount target = FindByClide(req.reqAttackPlayer != null ? req.reqAttackPlayer.clide : req.reqDebugAttackPlayer.clide);
			if (target == null || target == account)
			{
				return NotFound("no player to attack");
			}
			if (req.reqAttackPlayer != null && target.Profile.shieldExpiry > Now())
			{
				return Error(target.clide + " is under a shield");
			}
			if (req.reqDebugAttackPlayer != null)
			{
				account.Profile.shieldExpiry = 0;
				ok.respDebugAttackPlayer = new RespDebugAttackPlayer { playerRival = new PlayerRivalTO { playerState = target.state } };
			}
			return ok;
		}
		if (req.reqGetLeaderboard != null)
		{
			RespGetLeaderboard board = new RespGetLeaderboard();
			board.topPlayers.AddRange(Page(byClide.Values.OrderByDescending(a => a.Profile.trophy).Select(a => a.Profile), req.reqGetLeaderboard.startIndex, req.reqGetLeaderboard.numOfPlayers));
			ok.respGetLeaderboard = board;
			return ok;
		}
		if (req.reqGetClanLeaderboard != null)
		{
			RespGetClanLeaderboard board = new RespGetClanLeaderboard();
			board.topClans.AddRange(Page(ClanRanking(), req.reqGetClanLeaderboard.startIndex, req.reqGetClanLeaderboard.numOfClans));
			ok.respGetClanLeaderboard = board;
			return ok;
		}
		if (req.reqGetClan != null)
		{
			ClanTO clan;
			if (req.reqGetClan.clanId == null || !clans.TryGetValue(req.reqGetClan.clanId, out clan))
			{
				return NotFound("no clan " + req.reqGetClan.clanId);
			}
			ok.respGetClan = ClanWithWar(clan);
			return ok;
		}
		if (req.reqCreateClan != null)
		{
			return CreateClan(account, req.reqCreateClan, ok);
		}
		if (req.reqSearchClan != null)
		{
			string name = req.reqSearchClan.clanname ?? string.Empty;
			RespSearchClan search = new RespSearchClan();
			search.clans.AddRange(clans.Values.Where(c => c.name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0).OrderByDescending(c => c.trophies).Take(50));
			ok.respSearchClan = search;
			return ok;
		}
		if (req.reqRecommendClan != null)
		{
			RespRecommendClan recommend = new RespRecommendClan();
			recommend.clans.AddRange(clans.Values.Where(c => c.members.Count < MAX_CLAN_MEMBERS && c.id != account.Profile.clanId).OrderBy(c => Math.Abs(c.trophies - account.Profile.trophy)).Take(20));
			ok.respRecommendClan = recommend;
			return ok;
		}
		if (req.reqGetFriendClans != null)
		{
			RespGetFriendClans friendClans = new RespGetFriendClans();
			foreach (IGrouping<string, ServerAccount> group in req.reqGetFriendClans.clides.Select(FindByClide).Where(a => a != null && !string.IsNullOrEmpty(a.Profile.clanId) && clans.ContainsKey(a.Profile.clanId)).GroupBy(a => a.Profile.clanId))
			{
				FriendClanTO friendClan = new FriendClanTO { clan = clans[group.Key] };
				friendClan.friendClides.AddRange(group.Select(a => a.clide));
				friendClans.clans.Add(friendClan);
			}
			ok.respGetFriendClans = friendClans;
			return ok;
		}
		if (req.reqLeaveClan != null)
		{
			if (string.IsNullOrEmpty(account.Profile.clanId) || (!string.IsNullOrEmpty(req.reqLeaveClan.clanId) && req.reqLeaveClan.clanId != account.Profile.clanId))
			{
				return NotFound("not in clan " + req.reqLeaveClan.clanId);
			}
			LeaveClan(account);
			return ok;
		}
		if (req.reqClearPersonalPerks != null)
		{
			ReqClearPersonalPerks clear = req.reqClearPersonalPerks;
			account.Profile.skillPointsAvailable = clear.skillPointsAvailableAfter;
			account.Profile.skillPointsSpent = clear.skillPointsSpentAfter;
			SetResource(account.Profile, ResourceTypeTO.CURRENCY3, clear.diamondsAfter);
			account.state.personalPerks.Clear();
			ok.respClearPersonalPerks = new RespClearPersonalPerks();
			return ok;
		}
		if (req.reqGetNodeProgress != null)
		{
			ok.respGetNodeProgress = new RespGetNodeProgress();
			ok.respGetNodeProgress.nodeProgress.AddRange(account.state.nodeProgress);
			return ok;
		}
		if (req.reqGetNodeWorld != null)
		{
			VillageTO village = nodeVillages.FirstOrDefault(v => v.name == req.reqGetNodeWorld.nodeName);
			if (village == null)
			{
				return NotFound("no village " + req.reqGetNodeWorld.nodeName);
			}
			ok.respGetNodeWorld = new RespGetNodeWorld { village = village };
			return ok;
		}
		if (req.reqGetNewsFeed != null)
		{
			ok.respGetNewsFeed = new RespGetNewsFeed { newNewsFeedExists = newsFeedVersion > req.reqGetNewsFeed.currentVersion };
			return ok;
		}
		if (req.reqDebugDeletePlayer != null)
		{
			ServerAccount target = FindByClide(req.reqDebugDeletePlayer.clide);
			if (target == null)
			{
				return NotFound("no player " + req.reqDebugDeletePlayer.clide);
			}
			DeleteAccount(target);
			return ok;
		}
		if (req.reqDebugAddCloak != null || req.reqDebugRemoveCloak != null)
		{
			ServerAccount target = FindByClide(req.reqDebugAddCloak != null ? req.reqDebugAddCloak.clide : req.reqDebugRemoveCloak.clide);
			if (target == null)
			{
				return NotFound("no player to cloak");
			}
			target.Profile.cloakExpiry = req.reqDebugAddCloak != null ? req.reqDebugAddCloak.expiry : 0;
			target.Profile.cloakedBy = req.reqDebugAddCloak != null ? req.reqDebugAddCloak.cloakByClide : null;
			return ok;
		}
		BaseResp shop = HandleShop(account, req, ok);
		if (shop != null)
		{
			return shop;
		}
		BaseResp clanEvent = HandleClanEvents(account, req, ok);
		if (clanEvent != null)
		{
			return clanEvent;
		}
		BaseResp troopEvent = HandleTroopEvents(account, req, ok);
		if (troopEvent != null)
		{
			return troopEvent;
		}
		BaseResp debug = HandleDebug(account, req, ok);
		if (debug != null)
		{
			return debug;
		}
		// Other clan wars do not run on this server.
		return NotFound(req.type + " is not available on this server");
	}

	/// <summary>
	/// The bundled locale file Resources/locale/KEY.json (a LocaleTO), or null.
	/// </summary>
	private LocaleTO LoadLocale(string key)
	{
		if (string.IsNullOrEmpty(key) || !key.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '-'))
		{
			return null;
		}
		string path = Path.Combine(localeDirectory, key + ".json");
		LocaleTO locale = File.Exists(path) ? JsonConvert.DeserializeObject<LocaleTO>(File.ReadAllText(path)) : null;
		return locale != null && locale.localeKey == key ? locale : null;
	}

	private static BaseResp NotFound(string message)
	{
		return new BaseResp { status = ReqRepStatus.NOT_FOUND, errorMessage = message };
	}

	private static IEnumerable<T> Page<T>(IEnumerable<T> all, int startIndex, int count)
	{
		return all.Skip(Math.Max(0, startIndex)).Take(count > 0 ? count : 50);
	}

	private IEnumerable<ServerAccount> Others(ServerAccount account)
	{
		return byClide.Values.Where(a => a != account);
	}

	private IEnumerable<ClanLeaderboardTO> ClanRanking()
	{
		return clans.Values.OrderByDescending(c => c.trophies).Select(c => new ClanLeaderboardTO { id = c.id, name = c.name, score = c.trophies, clanSettings = c.clanSettings });
	}

	// ---- login ----

	// The types of the accounts in a conflict, in lookup order (the cinta's account, logged in
	// now, first); FIRST_BACK is the request that asks for them.
	private static readonly LoginBy[] ConflictTypes = { LoginBy.LOGGED_IN, LoginBy.UNKNOWN, LoginBy.FACEBOOK };

	/// <summary>
	/// A FIRST_BACK request whose ids lead to more than one account signs in the first of them and
	/// lists them all as conflicts, filing no id; otherwise (or once the player chose one by its
	/// type) the account gets the request's ids.
	/// </summary>
	private BaseResp AllInOneLogin(ReqAllInOneLogin login, out ServerAccount account)
	{
		List<ServerAccount> accounts = new[] { Lookup("cinta", login.cinta), Lookup("googleplay", login.googlePlayId), Lookup("gamecenter", login.gameCenterId), Lookup("device", login.deviceId) }
			.Where(a => a != null).Distinct().Take(ConflictTypes.Length).ToList();
		bool conflict = login.loginBy == LoginBy.FIRST_BACK && accounts.Count > 1;
		account = accounts.ElementAtOrDefault(Math.Max(0, Array.IndexOf(ConflictTypes, login.loginBy))) ?? accounts.FirstOrDefault() ?? CreateAccount(login.name);
		if (!conflict)
		{
			Register(account, "device", login.deviceId);
			Register(account, "googleplay", login.googlePlayId);
			Register(account, "gamecenter", login.gameCenterId);
		}
		NewTicket(account);
		RespAllInOneLogin resp = new RespAllInOneLogin { clide = account.clide, authenticationTicket = account.ticket, cinta = account.cinta, expiryTime = Now() + 86400000L };
		if (conflict)
		{
			resp.conflicts.AddRange(accounts.Select((a, i) => new LoginConflict { type = ConflictTypes[i], clide = a.clide }));
		}
		return new BaseResp { status = ReqRepStatus.OK, respAllInOneLogin = resp };
	}

	private BaseResp Login(ReqLogin login, out ServerAccount account)
	{
		// A username names its own account; another key not known yet signs in the device's (by its cinta).
		account = FindByKey(login.type, login.key) ?? (login.type == LookupKeyType.LKP_EMAIL ? null : Lookup("cinta", login.cinta));
		if (account == null)
		{
			if (!login.createIfNotExist)
			{
				return NotFound("no account for " + login.type + " " + login.key);
			}
			account = CreateAccount(login.name);
		}
		Register(account, KeyKind(login.type), login.key);
		NewTicket(account);
		RespLogin resp = new RespLogin { clide = account.clide, authenticationTicket = account.ticket, cinta = account.cinta, expiryTime = Now() + 86400000L };
		return new BaseResp { status = ReqRepStatus.OK, respLogin = resp };
	}

	private static string KeyKind(LookupKeyType type)
	{
		switch (type)
		{
		case LookupKeyType.LKP_DEVICE_TOKEN:
			return "cinta";
		case LookupKeyType.FACEBOOK:
			return "facebook";
		// Logins (LKP_*), lookups and attaches name the same ids with different types.
		case LookupKeyType.GOOGLE_PLAY:
		case LookupKeyType.LKP_GOOGLE_PLAY:
		case LookupKeyType.GOOGLE_PLAY_PLAYER_ID:
			return "googleplay";
		case LookupKeyType.GAME_CENTER:
		case LookupKeyType.LKP_GAMECENTER:
		case LookupKeyType.GAMECENTER_PLAYER_ID:
			return "gamecenter";
		case LookupKeyType.USERNAME:
		case LookupKeyType.LKP_EMAIL:
			return "username";
		default:
			return type.ToString().ToLowerInvariant();
		}
	}

	/// <summary>
	/// A device key may be the cinta the server gave or the device's own id.
	/// </summary>
	private ServerAccount FindByKey(LookupKeyType type, string key)
	{
		return Lookup(KeyKind(type), key) ?? (type == LookupKeyType.DEVICE ? Lookup("device", key) : null);
	}

	private ServerAccount Lookup(string kind, string key)
	{
		ServerAccount account;
		return !string.IsNullOrEmpty(key) && byKey.TryGetValue(kind + ":" + key, out account) ? account : null;
	}

	private void Register(ServerAccount account, string kind, string key)
	{
		if (!string.IsNullOrEmpty(key))
		{
			byKey[kind + ":" + key] = account;
		}
	}

	private BaseResp Attach(ServerAccount account, string kind, string key, BaseResp ok)
	{
		if (string.IsNullOrEmpty(key))
		{
			return Error("no " + kind + " id to attach");
		}
		ServerAccount owner = Lookup(kind, key);
		if (owner != null && owner != account)
		{
			return Error(kind + " id already belongs to " + owner.clide);
		}
		Register(account, kind, key);
		return ok;
	}

	// Each login gets a new ticket; earlier ones stay valid while the server runs, so the same
	// account can play from two devices.
	private void NewTicket(ServerAccount account)
	{
		account.ticket = Guid.NewGuid().ToString("N");
		byTicket[account.ticket] = account;
	}

	/// <summary>
	/// A new player: a new clide and cinta, and the starting village of serverData.json, whose
	/// starter packs unlock now.
	/// </summary>
	private ServerAccount CreateAccount(string name)
	{
		nextId++;
		ServerAccount account = new ServerAccount();
		account.clide = "clide" + nextId + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		account.cinta = Guid.NewGuid().ToString("N");
		account.state = JsonConvert.DeserializeObject<PlayerStateTO>(startingVillageJson);
		if (account.state.profile == null)
		{
			account.state.profile = new ProfileTO();
		}
		if (account.state.world == null)
		{
			account.state.world = new WorldTO();
		}
		ProfileTO profile = account.Profile;
		profile.clide = account.clide;
		profile.username = string.IsNullOrEmpty(name) ? "Player" + nextId : name;
		profile.createdTime = Now();
		profile.lastLoginTime = profile.createdTime;
		account.state.profileData.starterPacks.ForEach(p => p.unlockedTime = profile.createdTime);
		byClide[account.clide] = account;
		Register(account, "cinta", account.cinta);
		return account;
	}

	private void DeleteAccount(ServerAccount account)
	{
		LeaveClan(account);
		foreach (string key in byKey.Where(p => p.Value == account).Select(p => p.Key).ToList())
		{
			byKey.Remove(key);
		}
		byClide.Remove(account.clide);
		if (account.ticket != null)
		{
			byTicket.Remove(account.ticket);
		}
	}

	// ---- audits ----

	/// <summary>
	/// Applies what the change carries: the after-snapshot of level, XP and resources, the
	/// buildings it adds, moves, upgrades, skips, refills, boosts, converts or removes, the homeland,
	/// and clan joins; then records it on the player.
	/// </summary>
	private void ApplyAudit(ServerAccount account, BaseAuditChange change)
	{
		ProfileTO profile = account.Profile;
		if (change.levelAfter > 0)
		{
			profile.level = change.levelAfter;
			profile.xp = change.xpAfter;
		}
		foreach (ResourceTO after in change.resourcesAfter)
		{
			SetResource(profile, after.resourceType, after.amount);
		}
		WorldTO world = account.state.world;
		if (change.buyBuilding != null)
		{
			PutBuilding(world, change.buyBuilding.building);
		}
		if (change.moveBuilding != null)
		{
			BuildingTO moved = world.buildings.FirstOrDefault(b => b.id == change.moveBuilding.buildingId);
			if (moved != null)
			{
				moved.x = change.moveBuilding.targetX;
				moved.y = change.moveBuilding.targetY;
			}
		}
		if (change.finishUpgradeBuilding != null)
		{
			PutBuilding(world, change.finishUpgradeBuilding.buildingAfter);
		}
		if (change.upgradeBuilding != null)
		{
			PutBuilding(world, change.upgradeBuilding.building);
		}
		if (change.destroyBuilding != null && change.destroyBuilding.buildingToDestroy != null)
		{
			world.buildings.RemoveAll(b => b.id == change.destroyBuilding.buildingToDestroy.id);
		}
		if (change.payToSkipBuilding != null)
		{
			PutBuilding(world, change.payToSkipBuilding.buildingAfterPay);
		}
		if (change.claimCollectionReward != null)
		{
			// The group's collectables are spent on the building placed as its reward.
			string group = change.claimCollectionReward.collectionId;
			profile.collectableItemIDs.RemoveAll(id => config != null && config.collectables.Exists(c => c.id == id && c.group == group));
			PutBuilding(world, change.claimCollectionReward.buildingAdded);
		}
		if (change.startRemovingObstacle != null)
		{
			BuildingTO obstacle = world.buildings.FirstOrDefault(b => b.id == change.startRemovingObstacle.buildingId);
			if (obstacle != null)
			{
				obstacle.buildingDestroyTime = change.startRemovingObstacle.buildingDestroyTime;
			}
		}
		if (change.removeObstacle != null)
		{
			world.buildings.RemoveAll(b => b.id == change.removeObstacle.buildingId);
		}
		if (change.refillTrap != null)
		{
			BuildingTO trap = world.buildings.FirstOrDefault(b => b.id == change.refillTrap.trapId);
			if (trap != null)
			{
				trap.trapChargesRemaining = change.refillTrap.trapChargesRemainingAfter;
			}
		}
		if (change.switchBuildingVariant != null)
		{
			BuildingTO switched = world.buildings.FirstOrDefault(b => b.id == change.switchBuildingVariant.buildingId);
			if (switched != null)
			{
				switched.activeVariantId = change.switchBuildingVariant.variantId;
			}
		}
		ApplyBuildingTimers(profile, world, change);
		if (change.changeHomeland != null)
		{
			profile.homeland = change.changeHomeland.homeland;
		}
		if (change.requestJoinClan != null)
		{
			JoinClan(account, change.requestJoinClan.clanId);
		}
		ApplyClanAudit(account, change);
		ApplyShopAudit(account, change);
		ApplyTroopAudit(account, change);
		ApplyTerritoryWarAudit(account, change);
		account.audits.Add(change);
	}

	/// <summary>
	/// Sets the amount held of a resource.
	/// </summary>
	private static void SetResource(ProfileTO profile, ResourceTypeTO type, int amount)
	{
		ResourceTO held = profile.resources.FirstOrDefault(r => r.resourceType == type);
		if (held == null)
		{
			profile.resources.Add(new ResourceTO { resourceType = type, amount = amount });
		}
		else
		{
			held.amount = amount;
		}
	}

	/// <summary>
	/// Adds an amount of a resource that the change's after-snapshot does not count (gas).
	/// </summary>
	private static void AddUncounted(ProfileTO profile, BaseAuditChange change, ResourceTypeTO type, int amount)
	{
		if (!change.resourcesAfter.Exists(r => r.resourceType == type))
		{
			ResourceTO held = profile.resources.FirstOrDefault(r => r.resourceType == type);
			SetResource(profile, type, (held != null ? held.amount : 0) + amount);
		}
	}

	/// <summary>
	/// Puts a building as the client holds it (bought, a reward, upgrading or upgraded) in the world,
	/// in place of one with its id.
	/// </summary>
	private static void PutBuilding(WorldTO world, BuildingTO added)
	{
		if (added != null)
		{
			world.buildings.RemoveAll(b => b.id == added.id);
			world.buildings.Add(added);
			world.nextItemId = Math.Max(world.nextItemId, added.id + 1);
		}
	}

	/// <summary>
	/// The timers the client runs on a building: a boost and a conversion run from the change's
	/// time for their template's length, a skipped conversion is ready then, a claimed one (paying
	/// its output) and a skipped camp cooldown are over.
	/// </summary>
	private void ApplyBuildingTimers(ProfileTO profile, WorldTO world, BaseAuditChange change)
	{
		int id = change.boostBuilding != null ? change.boostBuilding.buildingId
			: change.StartConversion != null ? change.StartConversion.buildingId
			: change.SkipConversion != null ? change.SkipConversion.buildingId
			: change.ClaimConversion != null ? change.ClaimConversion.buildingId
			: change.skipCampCooldown != null ? change.skipCampCooldown.buildingId : -1;
		BuildingTO building = world.buildings.FirstOrDefault(b => b.id == id);
		if (building == null)
		{
			return;
		}
		long at = ChangeTime(change);
		BuildingTemplateTo template = config != null ? config.buildings.FirstOrDefault(t => t.entityTo != null && t.entityTo.id == building.refID) : null;
		ConversionTemplate conversion = template != null ? config.conversions.FirstOrDefault(c => c.id == template.conversionId) : null;
		if (change.boostBuilding != null && template != null)
		{
			building.boostFinishTime = at + template.boostTimeSeconds * 1000L;
		}
		if (change.StartConversion != null && conversion != null)
		{
			building.conversionFinishTime = at + conversion.conversionDurationSeconds * 1000L;
		}
		if (change.SkipConversion != null || change.ClaimConversion != null)
		{
			building.conversionFinishTime = change.SkipConversion != null ? at : 0;
		}
		if (change.ClaimConversion != null && conversion != null)
		{
			AddUncounted(profile, change, ResourceTypesUtil.ToTransferObject(ResourceTypesUtil.ResourceFromString(conversion.outputResource)), conversion.outputResourceAmount);
		}
		if (change.skipCampCooldown != null)
		{
			building.cooldownFinishTime = 0;
		}
	}

	/// <summary>
	/// When the client made the change (its server clock), or now when it did not say.
	/// </summary>
	private long ChangeTime(BaseAuditChange change)
	{
		return change.auditChangeTime > 0 ? change.auditChangeTime : Now();
	}

	// ---- clans ----

	private BaseResp CreateClan(ServerAccount account, ReqCreateClan req, BaseResp ok)
	{
		string name = (req.name ?? string.Empty).Trim();
		if (name.Length == 0)
		{
			return Error("a clan needs a name");
		}
		if (clans.Values.Any(c => string.Equals(c.name, name, StringComparison.OrdinalIgnoreCase)))
		{
			BaseResp taken = Error("clan name " + name + " is taken");
			taken.respCreateClan = new RespCreateClan { hasExisting = true };
			return taken;
		}
		LeaveClan(account);
		nextId++;
		ClanTO clan = new ClanTO { id = "clan" + nextId, name = name, level = 1, clanSettings = req.clanSettings, lastUpdateTime = Now() };
		clans[clan.id] = clan;
		AddMember(account, clan, ClanRoleTO.ClanLeader);
		ok.respCreateClan = new RespCreateClan { clan = clan };
		return ok;
	}

	/// <summary>
	/// An open clan, or one that invited the player, takes them at once; another holds the request
	/// until its leader or an admin approves or declines it.
	/// </summary>
	private void JoinClan(ServerAccount account, string clanId)
	{
		ClanTO clan;
		if (clanId == null || !clans.TryGetValue(clanId, out clan) || clan.members.Count >= MAX_CLAN_MEMBERS || account.Profile.clanId == clanId)
		{
			return;
		}
		string request = clanId + "/" + account.clide;
		if (clan.clanSettings != null && clan.clanSettings.clanType != ClanTypeTO.OPEN && !invitations.Contains(request))
		{
			joinRequests.Add(request);
			NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.CLAN_JOIN_REQUEST }, p => p.clanRole != ClanRoleTO.None);
			return;
		}
		if (joinRequests.Remove(request))
		{
			Notify(account.clide, new NotificationTO { notificationType = NotificationType.CLAN_JOIN_REQUEST_RESULT });
		}
		invitations.Remove(request);
		LeaveClan(account);
		AddMember(account, clan, ClanRoleTO.None);
	}

	private void AddMember(ServerAccount account, ClanTO clan, ClanRoleTO role)
	{
		NotifyMembership(clan, account, MembershipStatus.active);
		clan.members.Add(new ClanMemberTO { clide = account.clide, name = account.Profile.username, trophies = account.Profile.trophy });
		clan.trophies = clan.members.Sum(m => m.trophies);
		ProfileTO profile = account.Profile;
		profile.clanId = clan.id;
		profile.clanName = clan.name;
		profile.clanRole = role;
		profile.clanJoinTime = Now();
		account.state.clan = clan;
		ShowTerritoryWar(account);
	}

	/// <summary>
	/// Takes the player out of their clan (voted_out when kicked); the last member to leave closes
	/// the clan.
	/// </summary>
	private void LeaveClan(ServerAccount account, MembershipStatus status = MembershipStatus.UnknownMembershipStatus)
	{
		ProfileTO profile = account.Profile;
		ClanTO clan;
		if (!string.IsNullOrEmpty(profile.clanId) && clans.TryGetValue(profile.clanId, out clan))
		{
			clan.members.RemoveAll(m => m.clide == account.clide);
			clan.trophies = clan.members.Sum(m => m.trophies);
			NotifyMembership(clan, account, status);
			if (clan.members.Count == 0)
			{
				clans.Remove(clan.id);
			}
		}
		profile.clanId = null;
		profile.clanName = null;
		profile.clanRole = ClanRoleTO.None;
		account.state.clan = null;
		ShowTerritoryWar(account);
	}

	/// <summary>
	/// The clan's members hear that the player joined or left it (or was declined); the player
	/// concerned hears a change of status too, as one they claim once handled, so that no later
	/// login replays it (a clan's founder, its only member, has it from the creation's answer).
	/// </summary>
	private void NotifyMembership(ClanTO clan, ServerAccount account, MembershipStatus status)
	{
		Func<NotificationType, NotificationTO> change = type => new NotificationTO { notificationType = type, membershipChange = new MembershipTO { membershipID = clan.id + "/" + account.clide, timestamp = Now(), clanId = clan.id, clanName = clan.name, clide = account.clide, status = status } };
		NotifyClan(clan, () => change(NotificationType.MEMBERSHIP_UPDATE));
		if (status != MembershipStatus.UnknownMembershipStatus && clan.members.Count > 0)
		{
			Notify(account.clide, change(NotificationType.V2_MEMBERSHIP_UPDATE));
		}
	}
}
