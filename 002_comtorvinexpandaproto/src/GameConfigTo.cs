/*
 * Holds a game configuration as one protobuf message: a version string and two optional nested
 * messages at tags 1 to 3, then 32 repeated template lists at tags 10 to 41. protobuf-net creates
 * an instance through the parameterless constructor and sets the scalar and nested fields through
 * their setters. It fills each list by calling Add on the list the getter returns. Nothing here
 * validates or cross-links entries. Tags that no member declares are kept in the extension object,
 * so a decode followed by a re-encode carries them through.
 */
namespace com.torvinex.panda.proto
{
	/// <summary>
	/// The whole game configuration: every template list the game reads, its version and the global settings.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameConfigTo")]
	public class GameConfigTo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field initializers, not this constructor, give each of the 32 lists its empty instance
		/// and the version its empty string. An object built here or by protobuf-net therefore
		/// holds no nulls except the two nested messages.
		/// </summary>
		public GameConfigTo() {}

		/// <summary>
		/// Empty string is the DefaultValue, so an empty version is not written and a message
		/// without tag 1 decodes to empty. Readers cannot tell an empty version from an absent one.
		/// </summary>
		private string _version = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}

		/// <summary>
		/// Null when tag 2 is absent, so code that reads settings must null-check first. Null is
		/// also the DefaultValue, so assigning null removes the field from the next encoding.
		/// </summary>
		private GlobalSettings _globalSettings = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"globalSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GlobalSettings globalSettings
		{
			get { return _globalSettings; }
			set { _globalSettings = value; }
		}

		/// <summary>
		/// Also null when absent. If tag 3 appears twice in a payload, or a second payload is
		/// merged into this object, protobuf merge rules combine the nested messages instead of
		/// replacing the first.
		/// </summary>
		private VideoGachaTemplate _videoGacha = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"videoGacha", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public VideoGachaTemplate videoGacha
		{
			get { return _videoGacha; }
			set { _videoGacha = value; }
		}

		/// <summary>
		/// Getter-only and readonly, so callers can change the contents but cannot swap the list or
		/// set it to null. A collection initializer still works: new GameConfigTo { buildings = {
		/// a, b } } calls Add twice and leaves Count at 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BuildingTemplateTo> _buildings = new global::System.Collections.Generic.List<BuildingTemplateTo>();
		[global::ProtoBuf.ProtoMember(10, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuildingTemplateTo> buildings
		{
			get { return _buildings; }
		}

		/// <summary>
		/// Decoding appends to the list. Merging a payload with 2 troops into an instance that
		/// already holds 3 leaves 5, so call Clear before reusing an instance for a fresh decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TroopTemplateTo> _troops = new global::System.Collections.Generic.List<TroopTemplateTo>();
		[global::ProtoBuf.ProtoMember(11, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TroopTemplateTo> troops
		{
			get { return _troops; }
		}

		/// <summary>
		/// Entries keep the order they had on the wire, and duplicates are kept. The list does no
		/// lookup or de-duplication, so any index by id has to be built by the reader.
		/// </summary>
		private readonly global::System.Collections.Generic.List<HeroTemplate> _heroes = new global::System.Collections.Generic.List<HeroTemplate>();
		[global::ProtoBuf.ProtoMember(12, Name=@"heroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<HeroTemplate> heroes
		{
			get { return _heroes; }
		}

		/// <summary>
		/// An empty list writes nothing for tag 13, and a missing tag 13 leaves the list empty, so
		/// empty and absent look the same to readers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AchievementTemplate> _achievements = new global::System.Collections.Generic.List<AchievementTemplate>();
		[global::ProtoBuf.ProtoMember(13, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AchievementTemplate> achievements
		{
			get { return _achievements; }
		}

		/// <summary>
		/// Each element travels as its own length-prefixed nested message under tag 14, one wire
		/// entry per item.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BonusBundleTemplate> _bonusBundles = new global::System.Collections.Generic.List<BonusBundleTemplate>();
		[global::ProtoBuf.ProtoMember(14, Name=@"bonusBundles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BonusBundleTemplate> bonusBundles
		{
			get { return _bonusBundles; }
		}

		/// <summary>
		/// Tag numbers are the wire identity of each list. If 15 were changed to another number,
		/// old payloads would land in the extension object instead of here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ClanTournamentTemplate> _clanTournaments = new global::System.Collections.Generic.List<ClanTournamentTemplate>();
		[global::ProtoBuf.ProtoMember(15, Name=@"clanTournaments", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ClanTournamentTemplate> clanTournaments
		{
			get { return _clanTournaments; }
		}

		/// <summary>
		/// List&lt;T&gt; has no locking. If one thread decodes into this object while another
		/// enumerates contests, the enumerator throws, so share an instance only after loading
		/// finishes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ContestTemplate> _contests = new global::System.Collections.Generic.List<ContestTemplate>();
		[global::ProtoBuf.ProtoMember(16, Name=@"contests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ContestTemplate> contests
		{
			get { return _contests; }
		}

		private readonly global::System.Collections.Generic.List<EnergyTemplate> _energy = new global::System.Collections.Generic.List<EnergyTemplate>();
		[global::ProtoBuf.ProtoMember(17, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EnergyTemplate> energy
		{
			get { return _energy; }
		}

		/// <summary>
		/// The Name in ProtoMember is the field's schema name. Binary encoding uses only the tag,
		/// so renaming the C# property does not change the bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FeatureFlagTemplate> _featureFlags = new global::System.Collections.Generic.List<FeatureFlagTemplate>();
		[global::ProtoBuf.ProtoMember(18, Name=@"featureFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FeatureFlagTemplate> featureFlags
		{
			get { return _featureFlags; }
		}

		/// <summary>
		/// Held separately from gachaRewards at tag 20; this class keeps no link between entries of
		/// the two lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GachaTemplate> _gachas = new global::System.Collections.Generic.List<GachaTemplate>();
		[global::ProtoBuf.ProtoMember(19, Name=@"gachas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GachaTemplate> gachas
		{
			get { return _gachas; }
		}

		private readonly global::System.Collections.Generic.List<GachaRewardTemplate> _gachaRewards = new global::System.Collections.Generic.List<GachaRewardTemplate>();
		[global::ProtoBuf.ProtoMember(20, Name=@"gachaRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GachaRewardTemplate> gachaRewards
		{
			get { return _gachaRewards; }
		}

		private readonly global::System.Collections.Generic.List<HomelandTemplate> _homelands = new global::System.Collections.Generic.List<HomelandTemplate>();
		[global::ProtoBuf.ProtoMember(21, Name=@"homelands", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<HomelandTemplate> homelands
		{
			get { return _homelands; }
		}

		/// <summary>
		/// Any count, including zero, is accepted and no minimum is enforced. Code that reads
		/// element 0 must check Count first.
		/// </summary>
		private readonly global::System.Collections.Generic.List<InAppPurchaseTemplate> _inAppPurchases = new global::System.Collections.Generic.List<InAppPurchaseTemplate>();
		[global::ProtoBuf.ProtoMember(22, Name=@"inAppPurchases", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<InAppPurchaseTemplate> inAppPurchases
		{
			get { return _inAppPurchases; }
		}

		private readonly global::System.Collections.Generic.List<LeagueTemplate> _leagues = new global::System.Collections.Generic.List<LeagueTemplate>();
		[global::ProtoBuf.ProtoMember(23, Name=@"leagues", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LeagueTemplate> leagues
		{
			get { return _leagues; }
		}

		private readonly global::System.Collections.Generic.List<NodeTemplate> _nodes = new global::System.Collections.Generic.List<NodeTemplate>();
		[global::ProtoBuf.ProtoMember(24, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NodeTemplate> nodes
		{
			get { return _nodes; }
		}

		private readonly global::System.Collections.Generic.List<NotificationTemplate> _notifications = new global::System.Collections.Generic.List<NotificationTemplate>();
		[global::ProtoBuf.ProtoMember(25, Name=@"notifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NotificationTemplate> notifications
		{
			get { return _notifications; }
		}

		/// <summary>
		/// Branches, tiers and diffs sit in three independent lists at tags 26 to 28. Nothing here
		/// ties an entry in one to an entry in another.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PersonalPerkBranchTemplate> _personalPerkBranches = new global::System.Collections.Generic.List<PersonalPerkBranchTemplate>();
		[global::ProtoBuf.ProtoMember(26, Name=@"personalPerkBranches", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PersonalPerkBranchTemplate> personalPerkBranches
		{
			get { return _personalPerkBranches; }
		}

		private readonly global::System.Collections.Generic.List<PersonalPerkTierTemplate> _personalPerkTiers = new global::System.Collections.Generic.List<PersonalPerkTierTemplate>();
		[global::ProtoBuf.ProtoMember(27, Name=@"personalPerkTiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PersonalPerkTierTemplate> personalPerkTiers
		{
			get { return _personalPerkTiers; }
		}

		private readonly global::System.Collections.Generic.List<PersonalPerkDiffTemplate> _personalPerkDiffs = new global::System.Collections.Generic.List<PersonalPerkDiffTemplate>();
		[global::ProtoBuf.ProtoMember(28, Name=@"personalPerkDiffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PersonalPerkDiffTemplate> personalPerkDiffs
		{
			get { return _personalPerkDiffs; }
		}

		private readonly global::System.Collections.Generic.List<RewardTokenTemplate> _rewardTokens = new global::System.Collections.Generic.List<RewardTokenTemplate>();
		[global::ProtoBuf.ProtoMember(29, Name=@"rewardTokens", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RewardTokenTemplate> rewardTokens
		{
			get { return _rewardTokens; }
		}

		/// <summary>
		/// The getter returns the live list, not a copy. Code that sorts or filters seasons for
		/// display changes the configuration itself, so copy first with new
		/// List&lt;SeasonTemplate&gt;(seasons).
		/// </summary>
		private readonly global::System.Collections.Generic.List<SeasonTemplate> _seasons = new global::System.Collections.Generic.List<SeasonTemplate>();
		[global::ProtoBuf.ProtoMember(30, Name=@"seasons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SeasonTemplate> seasons
		{
			get { return _seasons; }
		}

		private readonly global::System.Collections.Generic.List<ShieldTemplate> _shields = new global::System.Collections.Generic.List<ShieldTemplate>();
		[global::ProtoBuf.ProtoMember(31, Name=@"shields", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShieldTemplate> shields
		{
			get { return _shields; }
		}

		private readonly global::System.Collections.Generic.List<SurveyTemplate> _surveys = new global::System.Collections.Generic.List<SurveyTemplate>();
		[global::ProtoBuf.ProtoMember(32, Name=@"surveys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SurveyTemplate> surveys
		{
			get { return _surveys; }
		}

		private readonly global::System.Collections.Generic.List<ViralTemplate> _virals = new global::System.Collections.Generic.List<ViralTemplate>();
		[global::ProtoBuf.ProtoMember(33, Name=@"virals", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ViralTemplate> virals
		{
			get { return _virals; }
		}

		/// <summary>
		/// Stored only as data; nothing in this class applies these ContentDiff entries to the
		/// other lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ContentDiff> _diffs = new global::System.Collections.Generic.List<ContentDiff>();
		[global::ProtoBuf.ProtoMember(34, Name=@"diffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ContentDiff> diffs
		{
			get { return _diffs; }
		}

		private readonly global::System.Collections.Generic.List<EntityVariationTemplateTo> _variations = new global::System.Collections.Generic.List<EntityVariationTemplateTo>();
		[global::ProtoBuf.ProtoMember(35, Name=@"variations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EntityVariationTemplateTo> variations
		{
			get { return _variations; }
		}

		private readonly global::System.Collections.Generic.List<XpLevelTemplate> _xpLevels = new global::System.Collections.Generic.List<XpLevelTemplate>();
		[global::ProtoBuf.ProtoMember(36, Name=@"xpLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<XpLevelTemplate> xpLevels
		{
			get { return _xpLevels; }
		}

		private readonly global::System.Collections.Generic.List<TerritoryWarTemplate> _territoryWars = new global::System.Collections.Generic.List<TerritoryWarTemplate>();
		[global::ProtoBuf.ProtoMember(37, Name=@"territoryWars", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TerritoryWarTemplate> territoryWars
		{
			get { return _territoryWars; }
		}

		private readonly global::System.Collections.Generic.List<Collectable> _collectables = new global::System.Collections.Generic.List<Collectable>();
		[global::ProtoBuf.ProtoMember(38, Name=@"collectables", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Collectable> collectables
		{
			get { return _collectables; }
		}

		private readonly global::System.Collections.Generic.List<AttackCostTemplate> _attackCosts = new global::System.Collections.Generic.List<AttackCostTemplate>();
		[global::ProtoBuf.ProtoMember(39, Name=@"attackCosts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AttackCostTemplate> attackCosts
		{
			get { return _attackCosts; }
		}

		private readonly global::System.Collections.Generic.List<ConversionTemplate> _conversions = new global::System.Collections.Generic.List<ConversionTemplate>();
		[global::ProtoBuf.ProtoMember(40, Name=@"conversions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ConversionTemplate> conversions
		{
			get { return _conversions; }
		}

		/// <summary>
		/// Tag 41 is the highest tag in this class. A new field needs a tag no member here uses,
		/// such as 42 or any of 4 to 9.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BuildingCap> _buildingCaps = new global::System.Collections.Generic.List<BuildingCap>();
		[global::ProtoBuf.ProtoMember(41, Name=@"buildingCaps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuildingCap> buildingCaps
		{
			get { return _buildingCaps; }
		}

		/// <summary>
		/// Starts null. GetExtensionObject with createIfMissing false returns whatever is stored;
		/// with true it allocates storage and writes it back through the ref. protobuf-net asks for
		/// that when it meets an undeclared tag such as 42, and re-emits that tag on the next
		/// encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
