using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using Newtonsoft.Json;

/// <summary>
/// The game config in use: the GameConfigTo the server sent (or the bundled / cached copy), with
/// the template look-ups the game needs. The wrappers read their transfer objects live, so
/// content diffs applied to gameConfigTo show through them. As JSON it is written and read as its
/// GameConfigTo.
/// </summary>
[JsonConverter(typeof(GameConfig.JsonFormat))]
public class GameConfig
{
	public GameConfigTo gameConfigTo;
	public GlobalSettings globalSettings;

	public Dictionary<string, BuildingTemplate> buildingConfig = new Dictionary<string, BuildingTemplate>();
	private readonly Dictionary<string, TroopTemplate> troopConfig = new Dictionary<string, TroopTemplate>();
	private readonly Dictionary<string, EntityVariationTemplateWrapper> variationConfig = new Dictionary<string, EntityVariationTemplateWrapper>();
	private readonly List<XPLevel> xpLevels = new List<XPLevel>();

	public List<HeroTemplate> heroes;
	public List<AchievementTemplate> achievements;
	public List<ClanTournamentTemplate> clanTournaments;
	public List<ContestTemplate> contests;
	public List<EnergyTemplate> energy;
	public List<GachaTemplate> gachas;
	public List<GachaRewardTemplate> gachaRewards;
	public List<HomelandTemplate> homelands;
	public List<LeagueTemplate> leagues;
	public List<NodeTemplate> nodes;
	public List<RewardTokenTemplate> rewardTokens;
	public List<ShieldTemplate> shields;
	public List<SurveyTemplate> surveys;
	public List<ViralTemplate> virals;
	public List<TerritoryWarTemplate> territoryWars;
	public List<Collectable> collectables;
	public List<AttackCostTemplate> attackCosts;
	public List<ConversionTemplate> conversions;
	public VideoGachaTemplate videoGacha;
	public PersonalPerksConfig personalPerks;
	/// <summary>
	/// The content diffs in force, each holding the value it replaced (see GameContentDiffProcessor).
	/// </summary>
	public List<ContentDiff> PreviousDiffs = new List<ContentDiff>();

	public GameConfig(GameConfigTo to)
	{
		gameConfigTo = to;
		globalSettings = to.globalSettings ?? new GlobalSettings();
		to.globalSettings = globalSettings;

		foreach (BuildingTemplateTo bto in to.buildings)
		{
			BuildingTemplate building = new BuildingTemplate(bto);
			buildingConfig[building.id] = building;
		}
		foreach (TroopTemplateTo tto in to.troops)
		{
			troopConfig[tto.entityTo.id] = new TroopTemplate(tto.entityTo, tto.isSpell, tto.spaceUsed, tto.trainingTimeSec, tto.knockbackMultiplier);
		}
		foreach (EntityVariationTemplateTo vto in to.variations)
		{
			variationConfig[vto.id] = new EntityVariationTemplateWrapper(vto);
		}
		foreach (XpLevelTemplate level in to.xpLevels)
		{
			xpLevels.Add(new XPLevel(level.level, level.xpRequired));
		}

		heroes = to.heroes;
		achievements = to.achievements;
		clanTournaments = to.clanTournaments;
		contests = to.contests;
		energy = to.energy;
		gachas = to.gachas;
		gachaRewards = to.gachaRewards;
		homelands = to.homelands;
		leagues = to.leagues;
		nodes = to.nodes;
		rewardTokens = to.rewardTokens;
		shields = to.shields;
		surveys = to.surveys;
		virals = to.virals;
		territoryWars = to.territoryWars;
		collectables = to.collectables;
		attackCosts = to.attackCosts;
		conversions = to.conversions;
		videoGacha = to.videoGacha;
		personalPerks = new PersonalPerksConfig(to.personalPerkDiffs);
	}

	public string getVersion()
	{
		return gameConfigTo.version;
	}

	public static string GetHonorText()
	{
		return Lang.GetString("Text_Honour");
	}

	/// <summary>
	/// A feature with a flag template is on when the template enables it for this kind of user
	/// (debug users have their own switch) and now is inside its start and end times (0 leaves a
	/// side open). A feature without a template is on when the global settings list it.
	/// </summary>
	public bool FeatureEnabled(FeatureFlags flag)
	{
		string name = flag.ToString();
		FeatureFlagTemplate template = gameConfigTo.featureFlags.Find(f => f.id == name);
		if (template == null)
		{
			return globalSettings.featuresEnabled.Contains(name);
		}

		bool debugUser = GameManager.HasInstance() && GameManager.instance.IsDebugUserNoCreateProfile();
		int enabled = debugUser ? template.enabledDebugUserFullRelease : template.enabledFullReleaseBuild;
		if (enabled == 0)
		{
			return false;
		}
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		return (template.startTime <= 0 || now >= template.startTime) && (template.endTime <= 0 || now < template.endTime);
	}

	/// <summary>
	/// A season is active while switched on and now is between its start and end (0 leaves a side
	/// open).
	/// </summary>
	public bool isSeasonActive(string seasonId)
	{
		SeasonTemplate season = gameConfigTo.seasons.Find(s => s.id == seasonId);
		if (season == null || season.active == 0)
		{
			return false;
		}
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		return (season.dateStart <= 0 || now >= season.dateStart) && (season.dateEnd <= 0 || now < season.dateEnd);
	}

	public bool IsVideoGachaEnabled()
	{
		return videoGacha != null && !string.IsNullOrEmpty(videoGacha.gachaRewardGroupId);
	}

	#region Buildings

	public BuildingTemplate getBuildingTemplate(string id, bool logIfMissing)
	{
		BuildingTemplate template = null;
		if (id != null && !buildingConfig.TryGetValue(id, out template) && logIfMissing)
		{
			Logger.WarnCh("config", "No building template " + id);
		}
		return template;
	}

	public BuildingTemplate FindBuildingTemplateByTypeAndLevelAndMode(string type, int level, int mode)
	{
		foreach (BuildingTemplate building in buildingConfig.Values)
		{
			if (building.type == type && building.level == level && building.bto.modeIndex == mode)
			{
				return building;
			}
		}
		return null;
	}

	/// <summary>
	/// The buildings of a shop category at a level, in sort order; with excludeHidden those hidden
	/// in the shop are left out.
	/// </summary>
	public List<BuildingTemplate> FindAllBuildingTemplesWithLevel(int level, string shopCategory, bool excludeHidden)
	{
		List<BuildingTemplate> found = new List<BuildingTemplate>();
		foreach (BuildingTemplate building in buildingConfig.Values)
		{
			if (building.level == level && building.bto.shopCategory == shopCategory && !(excludeHidden && building.hideInShop != 0))
			{
				found.Add(building);
			}
		}
		found.Sort((a, b) => a.sortOrder.CompareTo(b.sortOrder));
		return found;
	}

	/// <summary>
	/// A building or troop template by id, or null.
	/// </summary>
	public EntityTemplate FindEntityTemplateForId(string id)
	{
		EntityTemplate template = getBuildingTemplate(id, false);
		if (template == null)
		{
			template = getTroopTemplate(id, false);
		}
		return template;
	}

	#endregion

	#region Troops and heroes

	public TroopTemplate getTroopTemplate(string id, bool logIfMissing)
	{
		TroopTemplate template = null;
		if (id != null && !troopConfig.TryGetValue(id, out template) && logIfMissing)
		{
			Logger.WarnCh("config", "No troop template " + id);
		}
		return template;
	}

	public List<string> FindAllTroopTypes()
	{
		List<string> types = new List<string>();
		foreach (TroopTemplate troop in troopConfig.Values)
		{
			if (!types.Contains(troop.type))
			{
				types.Add(troop.type);
			}
		}
		return types;
	}

	public TroopTemplate FindTroopByTypeAndLevel(string type, int level)
	{
		foreach (TroopTemplate troop in troopConfig.Values)
		{
			if (troop.type == type && troop.level == level)
			{
				return troop;
			}
		}
		return null;
	}

	public TroopTemplate FindMaxLevelTroop(string type, bool logIfMissing)
	{
		TroopTemplate max = null;
		foreach (TroopTemplate troop in troopConfig.Values)
		{
			if (troop.type == type && (max == null || troop.level > max.level))
			{
				max = troop;
			}
		}
		if (max == null && logIfMissing)
		{
			Logger.WarnCh("config", "No troop of type " + type);
		}
		return max;
	}

	/// <summary>
	/// A hero template by its id or by the id of the troop template it fights as.
	/// </summary>
	public HeroTemplate getHeroTemplate(string id, bool logIfMissing)
	{
		HeroTemplate template = heroes.Find(h => h.id == id);
		if (template == null)
		{
			template = heroes.Find(h => h.troopTemplateId == id);
		}
		if (template == null && logIfMissing)
		{
			Logger.WarnCh("config", "No hero template " + id);
		}
		return template;
	}

	#endregion

	#region Variations

	public EntityVariationTemplateWrapper GetBuildingVariation(string id)
	{
		EntityVariationTemplateWrapper variation = null;
		if (id != null)
		{
			variationConfig.TryGetValue(id, out variation);
		}
		return variation;
	}

	public EntityVariationTemplateWrapper FindBuildingVariationByTypeAndLevel(string type, int level)
	{
		foreach (EntityVariationTemplateWrapper variation in variationConfig.Values)
		{
			if (variation.type == type && variation.level == level)
			{
				return variation;
			}
		}
		return null;
	}

	public EntityVariationTemplateWrapper FindNextBuildingVariationLevel(EntityVariationTemplateWrapper variation)
	{
		return variation != null ? FindBuildingVariationByTypeAndLevel(variation.type, variation.level + 1) : null;
	}

	/// <summary>
	/// The variation types an owner of the type can use at the level: level 1 of the type must
	/// list the owner type and need no higher owner level.
	/// </summary>
	public List<string> FindEligibleBuildingVariationTypes(string ownerType, int ownerLevel, UserProfile profile)
	{
		List<string> types = new List<string>();
		foreach (EntityVariationTemplateWrapper variation in variationConfig.Values)
		{
			if (variation.level == 1 && variation.ownerTypes.Contains(ownerType) && variation.requiredOwnerLevel <= ownerLevel && !types.Contains(variation.type))
			{
				types.Add(variation.type);
			}
		}
		return types;
	}

	#endregion

	#region Other look-ups

	public XPLevel FindXPLevel(int level)
	{
		return xpLevels.Find(l => l.level == level);
	}

	public NodeTemplate GetNodeTemplate(string id)
	{
		return nodes.Find(n => n.id == id);
	}

	public NodeTemplate FindNodeThatUnlocksToken(string tokenId)
	{
		return nodes.Find(n => n.rewardTokenId == tokenId);
	}

	public RewardTokenTemplate FindRewardTokenById(string id)
	{
		return rewardTokens.Find(t => t.id == id);
	}

	/// <summary>
	/// The first contest with a reward of the token.
	/// </summary>
	public ContestTemplate FindContestsThatRewardToken(string tokenId)
	{
		return contests.Find(c => c.rewards.Exists(r => r.rewardObject == tokenId));
	}

	public ContestHelper GetContestHelper(string contestId)
	{
		ContestTemplate contest = contests.Find(c => c.id == contestId);
		return contest != null ? ContestHelper.Create(contest) : null;
	}

	/// <summary>
	/// The per command center level caps of a building type, or null when the type has no cap.
	/// </summary>
	public BuildingCap FindBuildingCap(string type)
	{
		return gameConfigTo.buildingCaps.Find(c => c.type == type);
	}

	public HomelandTemplate FindHomelandById(string id)
	{
		return homelands.Find(h => h.id == id);
	}

	public InAppPurchaseTemplate GetInAppPurchase(string id)
	{
		return gameConfigTo.inAppPurchases.Find(p => p.id == id);
	}

	public List<InAppPurchaseTemplate> FindAvailableInAppPurchases()
	{
		return gameConfigTo.inAppPurchases;
	}

	public BonusBundleTemplate FindBonusBundleTemplate(string id)
	{
		return gameConfigTo.bonusBundles.Find(b => b.id == id);
	}

	#endregion

	/// <summary>
	/// Reads and writes a GameConfig as the JSON of its GameConfigTo.
	/// </summary>
	public class JsonFormat : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(GameConfig);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			GameConfigTo to = serializer.Deserialize<GameConfigTo>(reader);
			return to != null ? new GameConfig(to) : null;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			serializer.Serialize(writer, ((GameConfig)value).gameConfigTo);
		}
	}
}
