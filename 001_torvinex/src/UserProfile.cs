using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A player's profile: resources, troops, heroes, energy, shields, perks and skill points, XP and
/// level, clan membership, node progress, starter packs and the other per-player state, filled
/// from and written back to the PlayerStateTO the server sends. Times are Unix ms unless named
/// otherwise.
/// </summary>
public class UserProfile : GameProfile
{
	public enum UserProfileType
	{
		Player,
		BattleNode
	}

	/// <summary>
	/// Bits of ProfileTO.permissions.
	/// </summary>
	public const int PERMISSION_ADMIN = 1;
	public const int PERMISSION_DEBUG = 2;
	public const int PERMISSION_LOGGING = 4;

	/// <summary>
	/// PlayerStateTO has no place for troop variations, so they travel in ProfileTO.tags as
	/// "variationLevel:&lt;variation type&gt;=&lt;level&gt;" and
	/// "activeVariation:&lt;troop type&gt;=&lt;variation id&gt;".
	/// </summary>
	public const string TAG_VARIATION_LEVEL = "variationLevel:";
	public const string TAG_ACTIVE_VARIATION = "activeVariation:";

	public UserProfileType ProfileType = UserProfileType.Player;

	public UserXPLevel Level = new UserXPLevel(1, 0);
	public PerkRepository PerkRepository = new PerkRepository();
	public NodeProgression NodeProgression = new NodeProgression();
	/// <summary>
	/// The node progress the map has already shown, so newly revealed nodes can be told apart.
	/// </summary>
	public NodeProgression SeenNodeProgression;
	public ProfileSettingsTO Settings = new ProfileSettingsTO();
	public ActivePersonalContest activePersonalContest;
	public UserCollectables Collectables = new UserCollectables();
	public List<string> MutedClides = new List<string>();

	public long lastLoginTime;
	public long createdTime;
	public int tutorialABGroup;
	public int nodeABGroup;
	public int permissions;
	public bool lottery;
	public DateTime lotteryTime;
	public int LeagueStreak;
	public string Homeland;
	/// <summary>
	/// The territory war node the next battle is fought for; null for a normal battle.
	/// </summary>
	public string TerritoryNodeSelection;

	public event Action OnMadePurchase;
	public event Action OnUnlockStarterPack;

	private ProfileTO profileTO = new ProfileTO();
	private ProfileDataTO profileData = new ProfileDataTO();
	private readonly Dictionary<ResourceTypes, int> resources = new Dictionary<ResourceTypes, int>();
	private readonly Dictionary<string, int> troopCounts = new Dictionary<string, int>();
	private readonly Dictionary<string, int> troopLevels = new Dictionary<string, int>();
	/// <summary>
	/// The level owned of each troop variation type.
	/// </summary>
	private readonly Dictionary<string, int> variationLevels = new Dictionary<string, int>();
	/// <summary>
	/// The variation id each troop type fights in.
	/// </summary>
	private readonly Dictionary<string, string> activeVariations = new Dictionary<string, string>();
	private readonly List<OwnedHero> heroes = new List<OwnedHero>();
	private readonly List<TroopDonation> troopDonations = new List<TroopDonation>();
	private readonly List<BattleResultTO> defendedBattles = new List<BattleResultTO>();
	private readonly HashSet<string> sessionFlags = new HashSet<string>();
	private readonly HashSet<string> packsShownThisSession = new HashSet<string>();
	private EnergyState energy;
	private Clan clan;
	private long sessionStartTime;
	private int currentPerksVersion = 1;

	public UserProfile()
	{
		SkillPoints = new UserSkillPoints(PerkRepository);
	}

	private static long Now()
	{
		return ServerTime.GetInstance().GetCurrentTimeLong();
	}

	private static GameConfig Config
	{
		get { return GameManager.instance.gameConfig; }
	}

	#region Transfer objects

	public void PopulateFromTransferObject(PlayerStateTO to)
	{
		PopulateFromTransferObject(to, false);
	}

	/// <summary>
	/// Fills the profile from the state the server sends. With createWorld a profile without a
	/// world gets an empty home world, which the caller then fills from the same state.
	/// </summary>
	public void PopulateFromTransferObject(PlayerStateTO to, bool createWorld)
	{
		profileTO = to.profile ?? new ProfileTO();
		profileData = to.profileData ?? new ProfileDataTO();
		ProfileTO p = profileTO;

		clide = p.clide;
		username = p.username;
		Level = new UserXPLevel(Math.Max(1, p.level), p.xp);
		honour = p.trophy;
		lastLoginTime = p.lastLoginTime;
		createdTime = p.createdTime;
		lastActiveTime = p.lastActiveTime;
		tutorialABGroup = p.tutorialABGroup;
		nodeABGroup = p.nodeABGroup;
		permissions = p.permissions;
		lottery = p.lottery;
		lotteryTime = p.lotteryTime > 0 ? DateUtils.UnixTimeStampToDateTime(p.lotteryTime) : DateTime.MinValue;
		LeagueStreak = p.currentLeagueStreakScore;
		Homeland = string.IsNullOrEmpty(p.homeland) ? Constants.DEFAULT_HOMELAND_ID : p.homeland;

		resources.Clear();
		foreach (ResourceTO resource in p.resources)
		{
			resources[ResourceTypesUtil.FromTransferObject(resource.resourceType)] = resource.amount;
		}

		SkillPoints.SkillPointsAvailable = p.skillPointsAvailable;
		SkillPoints.SkillPointsSpent = p.skillPointsSpent;
		SkillPoints.SkillXp = p.skillXp;
		energy = p.energy != null ? new EnergyState(p.energy) : null;

		Settings = profileData.settings ?? new ProfileSettingsTO();

		variationLevels.Clear();
		activeVariations.Clear();
		foreach (string tag in p.tags)
		{
			string key;
			string value;
			if (SplitTag(tag, TAG_VARIATION_LEVEL, out key, out value))
			{
				int level;
				if (int.TryParse(value, out level))
				{
					variationLevels[key] = level;
				}
			}
			else if (SplitTag(tag, TAG_ACTIVE_VARIATION, out key, out value))
			{
				activeVariations[key] = value;
			}
		}

		troopCounts.Clear();
		troopLevels.Clear();
		foreach (TroopTO troop in to.troops)
		{
			troopCounts[troop.type] = troop.count;
			troopLevels[troop.type] = troop.level;
		}

		heroes.Clear();
		foreach (HeroTO hero in to.heroes)
		{
			heroes.Add(new OwnedHero(hero));
		}

		troopDonations.Clear();
		foreach (TroopDonationTO donation in to.donatedTroops)
		{
			ReceiveTroopDonation(FeedTroopRequestItem.FromTO(donation));
		}

		NodeProgression.PopulateFromTransferObject(to.nodeProgress);
		SeenNodeProgression = NodeProgression.Copy();
		PerkRepository.PopulateFromTransferObject(to.personalPerks, Config.personalPerks);
		currentPerksVersion = to.currentPerksVersion;
		Collectables.PopulateFromTransferObject(p.collectableItemIDs);

		clan = null;
		if (to.clan != null)
		{
			clan = ClanHandler.GetInstance().FindOrCreateClan(to.clan);
		}
		else if (!string.IsNullOrEmpty(p.clanId))
		{
			clan = ClanHandler.GetInstance().FindOrCreateClan(p.clanId, p.clanName);
		}
		// The clan's running war and territory war come with the player's state.
		if (clan != null && to.clanWar != null)
		{
			clan.ClanWar.UpdateFromTO(to.clanWar);
		}
		if (clan != null && to.territoryWarTO != null)
		{
			clan.territoryWar = to.territoryWarTO;
		}

		activePersonalContest = null;
		PlayerTournamentTO tournament = to.playerTournamentTO;
		if (tournament != null && !string.IsNullOrEmpty(tournament.tournamentRoomId))
		{
			activePersonalContest = new ActivePersonalContest();
			activePersonalContest.roomId = tournament.tournamentRoomId;
			activePersonalContest.rewarded = tournament.rewarded;
			activePersonalContest.rewardIds = new List<string>(tournament.rewardId);
			activePersonalContest.helper = Config.GetContestHelper(tournament.contestId);
		}

		if (createWorld && world == null)
		{
			world = new GameWorld(TileWorldMode.Canvas);
			world.ownersProfile = this;
		}
	}

	/// <summary>
	/// Writes the profile into to (its profile is created when missing); the world is written by
	/// the world itself.
	/// </summary>
	public void PopulateToTransferObject(PlayerStateTO to)
	{
		if (to.profile == null)
		{
			to.profile = new ProfileTO();
		}
		WriteProfile(to.profile);
		to.profileData = profileData;
		profileData.settings = Settings;

		to.troops.Clear();
		to.troops.AddRange(GetOwnedTroopTOs());
		to.heroes.Clear();
		foreach (OwnedHero hero in heroes)
		{
			to.heroes.Add(hero.ToTransferObject());
		}
		to.donatedTroops.Clear();
		foreach (TroopDonation donation in troopDonations)
		{
			to.donatedTroops.Add(new TroopDonationTO
			{
				requesterClide = clide,
				troopRefID = donation.troopID,
				variationRefId = donation.variationID,
				donatorName = donation.DonatorName,
				donatorClide = donation.DonatorClide,
				used = donation.used,
				timestamp = DateUtils.DateTimeToUnixMSTimestamp(donation.time)
			});
		}
		NodeProgression.PopulateToTransferObject(to.nodeProgress);
		PerkRepository.PopulateToTransferObject(to.personalPerks);
		to.currentPerksVersion = currentPerksVersion;
		to.battleResults.Clear();
		to.battleResults.AddRange(defendedBattles);
	}

	private void WriteProfile(ProfileTO p)
	{
		CopyUnmodelledFields(profileTO, p);
		p.clide = clide;
		p.username = username;
		p.level = Level.Level;
		p.xp = Level.XP;
		p.trophy = honour;
		p.lastLoginTime = lastLoginTime;
		p.createdTime = createdTime;
		p.lastActiveTime = lastActiveTime;
		p.tutorialABGroup = tutorialABGroup;
		p.nodeABGroup = nodeABGroup;
		p.permissions = permissions;
		p.lottery = lottery;
		p.lotteryTime = lotteryTime > DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(lotteryTime) : 0;
		p.currentLeagueStreakScore = LeagueStreak;
		p.homeland = Homeland;
		p.resources.Clear();
		foreach (KeyValuePair<ResourceTypes, int> resource in resources)
		{
			p.resources.Add(new Cost(resource.Value, resource.Key).ToResourceTransferObject());
		}
		p.skillPointsAvailable = SkillPoints.SkillPointsAvailable;
		p.skillPointsSpent = SkillPoints.SkillPointsSpent;
		p.skillXp = SkillPoints.SkillXp;
		p.energy = energy != null ? energy.CreateTo() : null;
		if (clan != null)
		{
			p.clanId = clan.clanId;
			p.clanName = clan.clanName;
		}
		else
		{
			p.clanId = null;
			p.clanName = null;
			p.clanMembershipID = null;
			p.clanRole = default(ClanRoleTO);
			p.clanJoinTime = 0;
		}
		p.collectableItemIDs.Clear();
		p.collectableItemIDs.AddRange(Collectables.GetCollectableIds());
		p.tags.RemoveAll(tag => tag.StartsWith(TAG_VARIATION_LEVEL) || tag.StartsWith(TAG_ACTIVE_VARIATION));
		foreach (KeyValuePair<string, int> variation in variationLevels)
		{
			p.tags.Add(TAG_VARIATION_LEVEL + variation.Key + "=" + variation.Value);
		}
		foreach (KeyValuePair<string, string> variation in activeVariations)
		{
			p.tags.Add(TAG_ACTIVE_VARIATION + variation.Key + "=" + variation.Value);
		}
	}

	private static bool SplitTag(string tag, string prefix, out string key, out string value)
	{
		key = null;
		value = null;
		if (tag == null || !tag.StartsWith(prefix))
		{
			return false;
		}
		int equals = tag.IndexOf('=', prefix.Length);
		if (equals < 0)
		{
			return false;
		}
		key = tag.Substring(prefix.Length, equals - prefix.Length);
		value = tag.Substring(equals + 1);
		return true;
	}

	/// <summary>
	/// The fields the profile keeps only in its ProfileTO (shields, clan role, league, counters...)
	/// are carried over as they are.
	/// </summary>
	private static void CopyUnmodelledFields(ProfileTO from, ProfileTO p)
	{
		if (from == p)
		{
			return;
		}
		p.localeKey = from.localeKey;
		p.shieldExpiry = from.shieldExpiry;
		p.cloakExpiry = from.cloakExpiry;
		p.cloakedBy = from.cloakedBy;
		p.clanMembershipID = from.clanMembershipID;
		p.clanRole = from.clanRole;
		p.clanJoinTime = from.clanJoinTime;
		p.lastTroopRequestTime = from.lastTroopRequestTime;
		p.auditBeginTime = from.auditBeginTime;
		p.auditEndTime = from.auditEndTime;
		p.onboardingFlags.Clear();
		p.onboardingFlags.AddRange(from.onboardingFlags);
		p.lastActiveNodeId = from.lastActiveNodeId;
		p.troopsDonated = from.troopsDonated;
		p.ongingBattle = from.ongingBattle;
		p.totalSpentPremium = from.totalSpentPremium;
		p.shieldBuyTimes.Clear();
		p.shieldBuyTimes.AddRange(from.shieldBuyTimes);
		p.tags.Clear();
		p.tags.AddRange(from.tags);
		p.claimedViralIds.Clear();
		p.claimedViralIds.AddRange(from.claimedViralIds);
		p.matchingType = from.matchingType;
		p.totalBoosts = from.totalBoosts;
		p.lotteryTotal = from.lotteryTotal;
		p.consecutiveSessionsWithoutTraining = from.consecutiveSessionsWithoutTraining;
		p.consecutiveSessionsWithoutBattle = from.consecutiveSessionsWithoutBattle;
		p.leagueRoomId = from.leagueRoomId;
		p.currentLeagueId = from.currentLeagueId;
		p.enrolledInLeague = from.enrolledInLeague;
		p.totalLeaguePoints = from.totalLeaguePoints;
		p.currentBadgeId = from.currentBadgeId;
		p.leagueStartTime = from.leagueStartTime;
		p.maxLeagueStreakScore = from.maxLeagueStreakScore;
		p.lotteryPackTime = from.lotteryPackTime;
	}

	public ProfileTO toProfileTO()
	{
		ProfileTO p = new ProfileTO();
		WriteProfile(p);
		return p;
	}

	/// <summary>
	/// The profile as a fresh PlayerStateTO, without the world.
	/// </summary>
	public PlayerStateTO CreateTO()
	{
		PlayerStateTO to = new PlayerStateTO();
		to.profile = new ProfileTO();
		PopulateToTransferObject(to);
		return to;
	}

	/// <summary>
	/// The player's entry in a tournament room, as a new TO (every caller passes null).
	/// </summary>
	public PlayerTournamentTO PopulateToPlayerTournamentTO(PlayerTournamentTO to)
	{
		to = new PlayerTournamentTO();
		to.clide = clide;
		to.username = username;
		to.level = Level.Level;
		if (clan != null)
		{
			to.clanId = clan.clanId;
			to.clanName = clan.clanName;
		}
		if (activePersonalContest != null)
		{
			to.tournamentRoomId = activePersonalContest.roomId;
			to.rewarded = activePersonalContest.rewarded;
			if (activePersonalContest.helper != null)
			{
				to.contestId = activePersonalContest.helper.template.id;
			}
		}
		return to;
	}

	#endregion

	#region Identity and flags

	public bool HasUsername()
	{
		return !string.IsNullOrEmpty(username);
	}

	public bool IsAdmin()
	{
		return (permissions & PERMISSION_ADMIN) != 0;
	}

	public bool IsDebugUser()
	{
		return (permissions & PERMISSION_DEBUG) != 0;
	}

	public bool IsLoggingUser()
	{
		return (permissions & PERMISSION_LOGGING) != 0;
	}

	public DateTime GetCreationTime()
	{
		return DateUtils.UnixTimeStampToDateTime(createdTime);
	}

	/// <summary>
	/// The install week, e.g. "2026-W50", grouping players who started together.
	/// </summary>
	public string GetCohort()
	{
		DateTime created = GetCreationTime();
		int week = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(created, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		return created.Year + "-W" + week.ToString("00");
	}

	/// <summary>
	/// Called once the logged in profile is set up: the session starts now.
	/// </summary>
	public void OnClientUserProfileLoaded()
	{
		sessionStartTime = Now();
		lastActiveTime = sessionStartTime;
		packsShownThisSession.Clear();
		Logger.InfoCh("profile", "Profile loaded: " + clide + " level " + Level.Level);
	}

	/// <summary>
	/// Flags that last until the next world is entered, such as Constants.BEEN_ATTACKED_FLAG.
	/// </summary>
	public void ClearSessionFlags()
	{
		sessionFlags.Clear();
	}

	/// <summary>
	/// Keeps the battles fought against this player; an attack since the last login sets the
	/// "attacked" session flag.
	/// </summary>
	public void synchronizeDefendedBattles(List<BattleResultTO> battleResults)
	{
		defendedBattles.Clear();
		foreach (BattleResultTO battle in battleResults)
		{
			if (battle.defenderClide != clide)
			{
				continue;
			}
			defendedBattles.Add(battle);
			if (battle.attackTime > lastLoginTime)
			{
				sessionFlags.Add(Constants.BEEN_ATTACKED_FLAG);
			}
		}
	}

	#endregion

	#region Resources

	public int GetResource(ResourceTypes type)
	{
		int amount;
		resources.TryGetValue(type, out amount);
		return amount;
	}

	public int GetPremiumResourceAmount()
	{
		return GetResource(ResourceTypes.Premium);
	}

	/// <summary>
	/// Storage of the resource in the village; 0 means no cap (premium and gas, or no world).
	/// </summary>
	public int GetResourceCap(ResourceTypes type)
	{
		if (type == ResourceTypes.Premium || type == ResourceTypes.Gas || world == null || world.tilemap == null)
		{
			return 0;
		}
		return world.tilemap.GetResourceStorage(type);
	}

	public int GetAmountOfResourceRequiredToFillStorage(ResourceTypes type)
	{
		return Math.Max(0, GetResourceCap(type) - GetResource(type));
	}

	public bool CanAfford(Cost cost)
	{
		return cost == null || GetResource(cost.resource) >= cost.amount;
	}

	public override void AddResource(ResourceTypes type, int amount, bool capToStorage = false, float purchaseCost = 0f)
	{
		int newAmount = GetResource(type) + amount;
		int cap = GetResourceCap(type);
		if (capToStorage && cap > 0 && newAmount > cap)
		{
			newAmount = Math.Max(cap, GetResource(type));
		}
		resources[type] = newAmount;
		if (purchaseCost > 0f)
		{
			Logger.InfoCh("profile", "Bought " + amount + " " + type + " for " + purchaseCost);
		}
		ResourceChanged(type);
	}

	public void AddResource(Cost cost)
	{
		AddResource(cost.resource, cost.amount);
	}

	public void SpendResource(Cost cost)
	{
		SpendResource(cost.resource, cost.amount);
	}

	/// <summary>
	/// Premium spent with countTowardsTotalSpent adds to the profile's total premium spent.
	/// Spending more than is held is logged and leaves 0.
	/// </summary>
	public void SpendResource(ResourceTypes type, int amount, bool countTowardsTotalSpent = true)
	{
		int held = GetResource(type);
		if (amount > held)
		{
			Logger.WarnCh("profile", "Spending " + amount + " " + type + " with only " + held);
		}
		resources[type] = Math.Max(0, held - amount);
		if (countTowardsTotalSpent && type == ResourceTypes.Premium && amount > 0)
		{
			profileTO.totalSpentPremium += amount;
		}
		ResourceChanged(type);
	}

	public void SpendPremiumResourceAmount(int amount)
	{
		SpendResource(ResourceTypes.Premium, amount);
	}

	/// <summary>
	/// Buys an amount of a resource with premium; returns the premium paid.
	/// </summary>
	public int BuyResource(ResourceTypes type, int amount)
	{
		int cost = BuyResourceAlgorithm.GetCostToBuyResource(type, amount);
		SpendPremiumResourceAmount(cost);
		AddResource(type, amount);
		return cost;
	}

	private void ResourceChanged(ResourceTypes type)
	{
		if (world != null && world.tilemap != null)
		{
			world.tilemap.ResourceAmountChanged(type);
		}
	}

	/// <summary>
	/// A real money purchase was made; a starter pack bought counts towards its quantity.
	/// </summary>
	public void MadePurchase(string purchaseId)
	{
		StarterPackDetailsTO pack = FindStarterPackDetails(purchaseId);
		if (pack != null)
		{
			pack.purchasedQuantity++;
			pack.purchasedTime = Now();
		}
		if (OnMadePurchase != null)
		{
			OnMadePurchase();
		}
	}

	/// <summary>
	/// Sends the villagers to celebrate at the command center when count is positive.
	/// </summary>
	public void TellVillagersToConga(int count)
	{
		if (world == null || world.tilemap == null || count <= 0)
		{
			return;
		}
		TileEntity centre = GetCommandCenter();
		if (centre != null)
		{
			world.tilemap.SendVillagersToCelebrateNewBuilding(centre);
		}
	}

	/// <summary>
	/// The donated resource is carried from the storage to the war chest building.
	/// </summary>
	public void SpawnResourceCarrierForDonatingToWarchest(ResourceTypes type)
	{
		TileEntity chest = FindEntityOfType(Constants.GuildHallBuildingTypeName);
		if (world != null && world.tilemap != null && chest != null)
		{
			world.tilemap.SendVillagerToEntityUnderConstruction(chest);
		}
		ResourceChanged(type);
	}

	#endregion

	#region Buildings

	public TileEntity GetCommandCenter()
	{
		return FindEntityOfType(Constants.CastleBuildingTypeName);
	}

	public int GetCommandCenterLevel()
	{
		TileEntity centre = GetCommandCenter();
		return centre != null ? centre.template.level : 0;
	}

	public int GetNumCarpenterSlots()
	{
		return world != null && world.tilemap != null ? world.tilemap.GetCarpenterSlots() : 0;
	}

	/// <summary>
	/// An id one above the highest item id in the village.
	/// </summary>
	public int NextItemId()
	{
		int highest = 0;
		if (world != null && world.tilemap != null)
		{
			foreach (TileEntity entity in world.tilemap.GetAllEntities())
			{
				highest = Math.Max(highest, entity.GetId());
			}
		}
		return highest + 1;
	}

	public void PayToBoostBuilding(TileEntity entity)
	{
		SpendResource(entity.GetCostToBoostBuilding());
		profileTO.totalBoosts++;
	}

	public void PayToRefillTrap(TileEntity entity)
	{
		SpendResource(entity.GetCostToRefillTrap());
	}

	#endregion

	#region Troops

	public int GetTroopTypeCount(string type)
	{
		int count;
		troopCounts.TryGetValue(type, out count);
		return count;
	}

	/// <summary>
	/// The level the player has upgraded the troop type to (1 when never upgraded).
	/// </summary>
	public int GetTroopTypeUpgradeLevel(string type)
	{
		int level;
		return troopLevels.TryGetValue(type, out level) && level > 0 ? level : 1;
	}

	/// <summary>
	/// Troop space used by the troops held.
	/// </summary>
	public int GetTroopCount()
	{
		int space = 0;
		foreach (KeyValuePair<string, int> troop in troopCounts)
		{
			TroopTemplate template = Config.FindTroopByTypeAndLevel(troop.Key, GetTroopTypeUpgradeLevel(troop.Key));
			space += troop.Value * (template != null ? template.spaceUsed : 1);
		}
		return space;
	}

	/// <summary>
	/// Troop space the village's camps give.
	/// </summary>
	public int GetTroopCap()
	{
		int cap = 0;
		foreach (TileEntity entity in GetOwnEntities())
		{
			BuildingTemplate building = entity.template as BuildingTemplate;
			if (building != null && building.bto != null)
			{
				cap += building.bto.campSpaceGiven;
			}
		}
		return cap;
	}

	public void AddTroop(string type, int count)
	{
		troopCounts[type] = GetTroopTypeCount(type) + count;
	}

	/// <summary>
	/// Removes troops of a type, never below 0; with logIfMissing, removing more than are held is
	/// logged.
	/// </summary>
	public void RemoveTroop(string type, int count, bool logIfMissing)
	{
		int held = GetTroopTypeCount(type);
		if (logIfMissing && count > held)
		{
			Logger.WarnCh("profile", "Removing " + count + " " + type + " with only " + held);
		}
		troopCounts[type] = Math.Max(0, held - count);
	}

	public IEnumerable<TroopTO> GetOwnedTroopTOs()
	{
		List<TroopTO> tos = new List<TroopTO>();
		HashSet<string> types = new HashSet<string>(troopCounts.Keys);
		types.UnionWith(troopLevels.Keys);
		foreach (string type in types)
		{
			TroopTO to = new TroopTO();
			to.type = type;
			to.level = GetTroopTypeUpgradeLevel(type);
			to.count = GetTroopTypeCount(type);
			tos.Add(to);
		}
		return tos;
	}

	/// <summary>
	/// The templates, at the player's levels, of the troop types held (every caller passes
	/// includeUnowned false); with troop requirements switched off for debugging, of every type.
	/// </summary>
	public List<TroopTemplate> GetAvailableTroopTemplates(bool includeUnowned)
	{
		List<TroopTemplate> templates = new List<TroopTemplate>();
		foreach (string type in Config.FindAllTroopTypes())
		{
			if (!RequirementChecker.DebugTroopRequirementsDisabled && GetTroopTypeCount(type) <= 0)
			{
				continue;
			}
			TroopTemplate template = Config.FindTroopByTypeAndLevel(type, GetTroopTypeUpgradeLevel(type));
			if (template != null)
			{
				templates.Add(template);
			}
		}
		return templates;
	}

	/// <summary>
	/// Gives the battle the troops the player holds, by the template id of each type at the
	/// player's level.
	/// </summary>
	public void ApplyTroopCountsToBattle(BattleManager battle)
	{
		foreach (KeyValuePair<string, int> troop in troopCounts)
		{
			TroopTemplate template = Config.FindTroopByTypeAndLevel(troop.Key, GetTroopTypeUpgradeLevel(troop.Key));
			if (template != null)
			{
				battle.SetAvailableTroops(template.id, troop.Value);
			}
		}
	}

	#endregion

	#region Troop variations

	/// <summary>
	/// The owned level of a variation type, as its config wrapper; null when not owned.
	/// </summary>
	public EntityVariationTemplateWrapper GetCurrentTroopVariationByType(string variationType)
	{
		int level;
		if (!variationLevels.TryGetValue(variationType, out level))
		{
			return null;
		}
		return Config.FindBuildingVariationByTypeAndLevel(variationType, level);
	}

	/// <summary>
	/// The variation type goes up one level (to level 1 when not owned yet).
	/// </summary>
	public void UpgradeTroopVariation(string variationType)
	{
		int level;
		variationLevels.TryGetValue(variationType, out level);
		variationLevels[variationType] = level + 1;
	}

	/// <summary>
	/// Starts switching a troop type to a variation; the switch command finishes it.
	/// </summary>
	public void StartTroopVariationSwitch(string troopType, string variationId)
	{
		new SwitchTroopVariantCommand(troopType, variationId).execute();
	}

	public void FinishTroopVariationSwitch(string troopType, string variationId)
	{
		if (string.IsNullOrEmpty(variationId))
		{
			activeVariations.Remove(troopType);
		}
		else
		{
			activeVariations[troopType] = variationId;
		}
	}

	#endregion

	#region Donations

	public void ClearTroopDonations()
	{
		troopDonations.Clear();
	}

	public void ReceiveTroopDonation(TroopDonation donation)
	{
		troopDonations.Add(donation);
	}

	/// <summary>
	/// Makes the donated troop counts match the donations not used yet.
	/// </summary>
	public void EnsureVisualDonatedTroopParity()
	{
		troopDonations.RemoveAll(donation => donation.used);
	}

	public void AddTroopsDonated(int count)
	{
		profileTO.troopsDonated += count;
	}

	/// <summary>
	/// The player may ask the clan for troops again at once.
	/// </summary>
	public void ClearTroopRequestTime()
	{
		profileTO.lastTroopRequestTime = 0;
	}

	#endregion

	#region Energy and territory war

	public EnergyStateTO GetEnergyTo()
	{
		return energy != null ? energy.CreateTo() : null;
	}

	/// <summary>
	/// Recharges the energy through an audit when a recharge is due.
	/// </summary>
	public void ConsiderRechargingEnergy()
	{
		if (energy != null && energy.CanRecharge())
		{
			new RechargeEnergyCommand(energy).execute();
		}
	}

	public void SpendEnergyForWar(string warId)
	{
		if (energy == null)
		{
			TerritoryWarTemplate template = GetTerritoryWarTemplate();
			EnergyTemplate energyTemplate = template != null ? Config.energy.Find(e => e.id == template.energy) : null;
			if (energyTemplate == null)
			{
				return;
			}
			energy = new EnergyState(new EnergyStateTO { id = energyTemplate.id, quantity = energyTemplate.maxCount, rechargeStartTime = Now() });
		}
		energy.Spend(warId);
	}

	public TimeSpan GetTimeUntilMoreEnergy()
	{
		return energy != null ? energy.GetTimeUntilMore() : TimeSpan.Zero;
	}

	public TimeSpan GetTimeUntilFullEnergyRecharge()
	{
		return energy != null ? energy.GetTimeUntilFull() : TimeSpan.Zero;
	}

	/// <summary>
	/// The territory war the global settings name as active, or null.
	/// </summary>
	public TerritoryWarTemplate GetTerritoryWarTemplate()
	{
		string id = Config.globalSettings.activeTerritoryWarTemplateId;
		return string.IsNullOrEmpty(id) ? null : Config.territoryWars.Find(t => t.id == id);
	}

	#endregion

	#region Shields

	public TimeSpan GetShieldRemaining()
	{
		long remaining = profileTO.shieldExpiry - Now();
		return remaining > 0 ? TimeSpan.FromMilliseconds(remaining) : TimeSpan.Zero;
	}

	/// <summary>
	/// Pays for a shield; its time adds to any shield still running.
	/// </summary>
	public void BuyShield(ShieldTemplate shield, Cost cost)
	{
		SpendResource(cost);
		long start = Math.Max(Now(), profileTO.shieldExpiry);
		profileTO.shieldExpiry = start + shield.shieldMinutes * 60000L;
		profileTO.shieldBuyTimes.Add(new ShieldPurchaseTO { shieldId = shield.id, purchaseTime = Now() });
	}

	public void RemoveShield()
	{
		profileTO.shieldExpiry = 0;
	}

	#endregion

	#region Clan

	public Clan GetClan()
	{
		return clan;
	}

	public string GetClanName()
	{
		return clan != null ? clan.clanName : string.Empty;
	}

	public ClanRoleTO GetClanRole()
	{
		return profileTO.clanRole;
	}

	public DateTime GetClanJoinTime()
	{
		return DateUtils.UnixTimeStampToDateTime(profileTO.clanJoinTime);
	}

	public ClanWar GetClanWar()
	{
		return clan != null && clan.ClanWar.IsInProgress() ? clan.ClanWar : null;
	}

	public bool isElderOrLeader()
	{
		ClanRoleTO role = GetClanRole();
		return clan != null && (role == ClanRoleTO.Admin || role == ClanRoleTO.ClanLeader || role == ClanRoleTO.CLAN_LEADER);
	}

	public void JoinClan(Clan newClan, DateTime joinTime, ClanRoleTO role)
	{
		clan = newClan;
		profileTO.clanId = newClan.clanId;
		profileTO.clanName = newClan.clanName;
		profileTO.clanRole = role;
		profileTO.clanJoinTime = DateUtils.DateTimeToUnixMSTimestamp(joinTime);
	}

	public void LeaveClan()
	{
		clan = null;
		profileTO.clanId = null;
		profileTO.clanName = null;
		profileTO.clanMembershipID = null;
		profileTO.clanRole = default(ClanRoleTO);
		profileTO.clanJoinTime = 0;
	}

	/// <summary>
	/// Reloads the clan from the server.
	/// </summary>
	public void RefreshClan()
	{
		if (clan != null)
		{
			ClanHandler.GetInstance().LoadClan(clan.clanId, null);
		}
	}

	#endregion

	#region Nodes, tokens, virals, gacha

	public int GetNumNodesCompleted()
	{
		return NodeProgression.GetNumNodesCompleted();
	}

	/// <summary>
	/// The id of the completed node that comes last in the config's order, or "" with none.
	/// </summary>
	public string GetHighestNodeCompleted()
	{
		NodeTemplate highest = null;
		foreach (NodeTemplate node in Config.nodes)
		{
			if (NodeProgression.HasCompletedNode(node.id) && (highest == null || node.sortOrder >= highest.sortOrder))
			{
				highest = node;
			}
		}
		return highest != null ? highest.id : string.Empty;
	}

	public bool HasRewardToken(string tokenId)
	{
		return profileData.rewardTokenIds.Contains(tokenId);
	}

	public void AddRewardToken(string tokenId)
	{
		if (!HasRewardToken(tokenId))
		{
			profileData.rewardTokenIds.Add(tokenId);
		}
	}

	/// <summary>
	/// The config's virals the player has not claimed.
	/// </summary>
	public List<ViralTemplate> FindAvailableVirals()
	{
		List<ViralTemplate> available = new List<ViralTemplate>();
		if (Config.virals != null)
		{
			foreach (ViralTemplate viral in Config.virals)
			{
				if (!profileTO.claimedViralIds.Contains(viral.id))
				{
					available.Add(viral);
				}
			}
		}
		return available;
	}

	public int FindNumberOfAvailableVirals()
	{
		return FindAvailableVirals().Count;
	}

	public GachaClaimDetails GetGachaClaimDetailsForId(string gachaId)
	{
		GachaClaimTimeTO claim = profileData.gachaClaimTimes.Find(c => c.gachaTemplateId == gachaId);
		return claim != null ? new GachaClaimDetails(claim) : null;
	}

	/// <summary>
	/// Records a gacha claimed now and the reward it gave.
	/// </summary>
	public void UpdateGachaClaimPrize(string gachaId, string rewardId)
	{
		GachaClaimTimeTO claim = profileData.gachaClaimTimes.Find(c => c.gachaTemplateId == gachaId);
		if (claim == null)
		{
			claim = new GachaClaimTimeTO { gachaTemplateId = gachaId };
			profileData.gachaClaimTimes.Add(claim);
		}
		claim.lastClaimedTime = Now();
		if (!string.IsNullOrEmpty(rewardId))
		{
			profileData.claimedGachaRewardIds.Add(rewardId);
		}
	}

	#endregion

	#region Contests and leagues

	/// <summary>
	/// The player joined a tournament room of the contest running now.
	/// </summary>
	public ActivePersonalContest enrolledInTournamentRoom(string roomId)
	{
		activePersonalContest = new ActivePersonalContest();
		activePersonalContest.roomId = roomId;
		activePersonalContest.rewardIds = new List<string>();
		activePersonalContest.helper = ContestHelper.GetActive(this);
		return activePersonalContest;
	}

	public void OnEnrollLeagueNotification(LeagueStartNotificationTO leagueStart)
	{
		if (leagueStart == null)
		{
			return;
		}
		profileTO.currentLeagueId = leagueStart.leagueId;
		profileTO.leagueRoomId = leagueStart.leagueRoomId;
		profileTO.leagueStartTime = leagueStart.leagueStartTime;
		profileTO.enrolledInLeague = true;
	}

	#endregion

	#region Starter packs

	private StarterPackDetailsTO FindStarterPackDetails(string purchaseId)
	{
		return profileData.starterPacks.Find(p => p.inAppPurchaseId == purchaseId);
	}

	/// <summary>
	/// End of the pack's offer: its unlock time plus its available minutes (0 when not unlocked).
	/// </summary>
	public long GetValidUntilLong(StarterPackDetailsTO pack)
	{
		InAppPurchaseTemplate template = Config.GetInAppPurchase(pack.inAppPurchaseId);
		if (template == null || pack.unlockedTime <= 0)
		{
			return 0;
		}
		return pack.unlockedTime + template.starterPackAvailableMinutes * 60000L;
	}

	public StarterPackDetailsTO GetUnlockedStarterPackDetailsByType(string starterPackType)
	{
		foreach (StarterPackDetailsTO pack in profileData.starterPacks)
		{
			InAppPurchaseTemplate template = Config.GetInAppPurchase(pack.inAppPurchaseId);
			if (pack.unlockedTime > 0 && template != null && template.starterPackType == starterPackType)
			{
				return pack;
			}
		}
		return null;
	}

	/// <summary>
	/// The unlocked starter pack still on offer and not bought out; the one ending first wins.
	/// </summary>
	public InAppPurchaseTemplate GetActivePackTemplate()
	{
		InAppPurchaseTemplate active = null;
		long activeEnd = long.MaxValue;
		long now = Now();
		foreach (StarterPackDetailsTO pack in profileData.starterPacks)
		{
			InAppPurchaseTemplate template = Config.GetInAppPurchase(pack.inAppPurchaseId);
			long end = GetValidUntilLong(pack);
			if (template == null || end <= now)
			{
				continue;
			}
			if (template.starterPackAvailableQuantity > 0 && pack.purchasedQuantity >= template.starterPackAvailableQuantity)
			{
				continue;
			}
			if (end < activeEnd)
			{
				active = template;
				activeEnd = end;
			}
		}
		return active;
	}

	public DateTime GetTimePackValidUntil(InAppPurchaseTemplate template)
	{
		StarterPackDetailsTO pack = FindStarterPackDetails(template.id);
		return pack != null ? DateUtils.UnixTimeStampToDateTime(GetValidUntilLong(pack)) : DateTime.MinValue;
	}

	/// <summary>
	/// When the offer pops up again before it ends: expiryPopUpMinutes before the end, unless it
	/// has popped since then; otherwise the end itself.
	/// </summary>
	public DateTime GetTimeUntilPackPop(InAppPurchaseTemplate template)
	{
		StarterPackDetailsTO pack = FindStarterPackDetails(template.id);
		if (pack == null)
		{
			return DateTime.MinValue;
		}
		long end = GetValidUntilLong(pack);
		long pop = end - template.expiryPopUpMinutes * 60000L;
		if (template.expiryPopUpMinutes > 0 && pack.lastPopUpTime < pop)
		{
			return DateUtils.UnixTimeStampToDateTime(pop);
		}
		return DateUtils.UnixTimeStampToDateTime(end);
	}

	public TimeSpan GetTimeToPurchaseStarterPack(InAppPurchaseTemplate template)
	{
		TimeSpan left = GetTimePackValidUntil(template) - ServerTime.GetInstance().GetCurrentTime();
		return left > TimeSpan.Zero ? left : TimeSpan.Zero;
	}

	/// <summary>
	/// True for a pack unlocked since this session started that has not been shown yet.
	/// </summary>
	public bool PackWasUnlockedThisSession(InAppPurchaseTemplate template)
	{
		StarterPackDetailsTO pack = FindStarterPackDetails(template.id);
		return pack != null && pack.unlockedTime >= sessionStartTime && !packsShownThisSession.Contains(template.id);
	}

	public void ResetUnlockedThisSession(InAppPurchaseTemplate template)
	{
		packsShownThisSession.Add(template.id);
	}

	/// <summary>
	/// Records the pop-up through an audit.
	/// </summary>
	public void UpdatePackPopUpTime(InAppPurchaseTemplate template)
	{
		new ExpiryPopPackCommand(this, template).execute();
	}

	public void DoUpdatePackLastPopUpTime(InAppPurchaseTemplate template)
	{
		StarterPackDetailsTO pack = FindStarterPackDetails(template.id);
		if (pack != null)
		{
			pack.lastPopUpTime = Now();
		}
	}

	#endregion
}
