/*
 * Declares the envelope message for one notification, mapped to a protocol-buffers contract
 * through protobuf-net attributes. Four header fields (tags 1–4) describe the notification's time,
 * type and expiry. About forty nullable payload slots (tags 20–30, 500–502, 1000–1014, 2001 and
 * 5001–5015) each hold a different nested message type. A sender fills the header and whichever
 * payloads it needs, then serializes the object; a reader gets the header back plus any non-null
 * payloads. The class itself does not link notificationType to a particular payload, and it does
 * not stop several payloads from being set at once.
 */
namespace com.torvinex.panda.proto {
	/// <summary>
	/// protobuf-net identifies each member only by its ProtoMember tag number; the Name strings are
	/// not written to the wire. Renaming or reordering properties keeps the format compatible, but
	/// changing a tag number does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NotificationTO")]
	public class NotificationTO : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Stores fields read from input whose tags match none of the members below, so they can be
		/// written back out when this object is serialized again. It stays null until
		/// GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Because the DefaultValue is "", an empty string is not written at all, and protobuf-net
		/// also skips null. Both "" and null therefore produce no field, and after a round trip a
		/// fresh instance reads back "" from this initializer.
		/// </summary>
		private string _sequencedTimestamp = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"sequencedTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string sequencedTimestamp
		{
			get { return _sequencedTimestamp; }
			set { _sequencedTimestamp = value; }
		}

		/// <summary>
		/// TwosComplement writes a plain varint with no zigzag step. For example, 1,000,000 takes
		/// three bytes, while -1 is sign-extended to 64 bits and takes ten. A value of 0 equals the
		/// default and is omitted.
		/// </summary>
		private long _timestamp = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		/// <summary>
		/// The enum is written as a varint of its underlying value. When it equals
		/// UnknownNotificationType it is skipped, so a reader sees that value both when it was set
		/// explicitly and when the field was absent.
		/// </summary>
		private NotificationType _notificationType = NotificationType.UnknownNotificationType;
		[global::System.ComponentModel.DefaultValueAttribute(NotificationType.UnknownNotificationType)]
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"notificationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NotificationType notificationType
		{
			get { return _notificationType; }
			set { _notificationType = value; }
		}

		/// <summary>
		/// Uses the same encoding as timestamp. Because 0 is the default and is not written, a
		/// reader cannot tell an explicit 0 from a missing expiry.
		/// </summary>
		private long _expiry = default(long);
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"expiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long expiry
		{
			get { return _expiry; }
			set { _expiry = value; }
		}

		/// <summary>
		/// This is the first of the optional payload slots. Each slot defaults to null, and a null
		/// reference writes nothing. A non-null value is written as a length-prefixed nested
		/// message. Its key is (20 &lt;&lt; 3) | 2 = 162, which is above 127 and so takes two
		/// bytes, unlike the one-byte keys of tags 1–4.
		/// </summary>
		private ResourceRewardNotificationTO _resourceRewardNotification = null;
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"resourceRewardNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ResourceRewardNotificationTO resourceRewardNotification
		{
			get { return _resourceRewardNotification; }
			set { _resourceRewardNotification = value; }
		}

		/// <summary>
		/// Like every payload slot, this one is independent: setting it leaves the other slots
		/// unchanged. A sender that reuses an instance must null out stale payloads itself.
		/// </summary>
		private ContestThresholdRewardTO _contestThresholdReward = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"contestThresholdReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ContestThresholdRewardTO contestThresholdReward
		{
			get { return _contestThresholdReward; }
			set { _contestThresholdReward = value; }
		}

		/// <summary>
		/// The property name and the type differ here (a bonus bundle held as
		/// GenericBuildingRewardTO); only tag 22 ties it to the wire.
		/// </summary>
		private GenericBuildingRewardTO _bonusBundleReward = null;
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"bonusBundleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public GenericBuildingRewardTO bonusBundleReward
		{
			get { return _bonusBundleReward; }
			set { _bonusBundleReward = value; }
		}

		/// <summary>
		/// Unlike its neighbours, this property name ends in TO, and that suffix is part of the
		/// Name string given to protobuf-net.
		/// </summary>
		private BuildingRewardNotificationTO _buildingRewardNotificationTO = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"buildingRewardNotificationTO", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BuildingRewardNotificationTO buildingRewardNotificationTO
		{
			get { return _buildingRewardNotificationTO; }
			set { _buildingRewardNotificationTO = value; }
		}

		private LeagueEndNotificationTO _leagueEnd = null;
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"leagueEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public LeagueEndNotificationTO leagueEnd
		{
			get { return _leagueEnd; }
			set { _leagueEnd = value; }
		}

		private LeagueStartNotificationTO _leagueStart = null;
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"leagueStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public LeagueStartNotificationTO leagueStart
		{
			get { return _leagueStart; }
			set { _leagueStart = value; }
		}

		private ClanTournamentEndNotificationTO _clanTournamentEnd = null;
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"clanTournamentEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanTournamentEndNotificationTO clanTournamentEnd
		{
			get { return _clanTournamentEnd; }
			set { _clanTournamentEnd = value; }
		}

		/// <summary>
		/// Distinct from the chat member at tag 1007, which uses ChatTO rather than GlobalChatTO.
		/// The two are separate fields with separate types.
		/// </summary>
		private GlobalChatTO _globalChat = null;
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"globalChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public GlobalChatTO globalChat
		{
			get { return _globalChat; }
			set { _globalChat = value; }
		}

		/// <summary>
		/// Holds BuildingUpgradeRewardTO at tag 28, a different type from the building reward at
		/// tag 23 and the bundle reward at tag 22.
		/// </summary>
		private BuildingUpgradeRewardTO _buildingUpgradeRewardTO = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"buildingUpgradeRewardTO", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BuildingUpgradeRewardTO buildingUpgradeRewardTO
		{
			get { return _buildingUpgradeRewardTO; }
			set { _buildingUpgradeRewardTO = value; }
		}

		private XpRewardNotificationTO _xpRewardNotification = null;
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"xpRewardNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public XpRewardNotificationTO xpRewardNotification
		{
			get { return _xpRewardNotification; }
			set { _xpRewardNotification = value; }
		}

		private ForcedRespecDueToPerksVersionMismatchNotificationTO _forcedRespecDueToPerksVersionMismatchNotification = null;
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"forcedRespecDueToPerksVersionMismatchNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ForcedRespecDueToPerksVersionMismatchNotificationTO forcedRespecDueToPerksVersionMismatchNotification
		{
			get { return _forcedRespecDueToPerksVersionMismatchNotification; }
			set { _forcedRespecDueToPerksVersionMismatchNotification = value; }
		}

		private AdminTrophyAdjustNotificationTO _adminTrophyAdjustNotification = null;
		/// <summary>
		/// Tags jump from 30 to 500 here. The key (500 &lt;&lt; 3) | 2 = 4002 is still below 16384,
		/// so it takes two bytes, the same as tags 20–30.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(500, IsRequired = false, Name=@"adminTrophyAdjustNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AdminTrophyAdjustNotificationTO adminTrophyAdjustNotification
		{
			get { return _adminTrophyAdjustNotification; }
			set { _adminTrophyAdjustNotification = value; }
		}

		/// <summary>
		/// Tag 501 sits between the trophy adjustment at 500 and the respec at 502.
		/// </summary>
		private AdminSkillPointsAdjustNotificationTO _adminSkillPointsAdjustNotification = null;
		[global::ProtoBuf.ProtoMemberAttribute(501, IsRequired = false, Name=@"adminSkillPointsAdjustNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AdminSkillPointsAdjustNotificationTO adminSkillPointsAdjustNotification
		{
			get { return _adminSkillPointsAdjustNotification; }
			set { _adminSkillPointsAdjustNotification = value; }
		}

		private AdminRespecNotificationTO _adminRespecNotification = null;
		[global::ProtoBuf.ProtoMemberAttribute(502, IsRequired = false, Name=@"adminRespecNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AdminRespecNotificationTO adminRespecNotification
		{
			get { return _adminRespecNotification; }
			set { _adminRespecNotification = value; }
		}

		/// <summary>
		/// This member is declared ahead of tags 2001 and 1000 even though its tag is 1003.
		/// Declaration order does not define field identity; only the tag number does.
		/// </summary>
		private MembershipTO _membershipChange = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(1003, IsRequired = false, Name=@"membershipChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MembershipTO membershipChange
		{
			get { return _membershipChange; }
			set { _membershipChange = value; }
		}

		/// <summary>
		/// Tag 2001 lies outside the 1000-range block that the next members use, and its key (2001
		/// &lt;&lt; 3) | 2 = 16010 is just under the three-byte limit of 16384.
		/// </summary>
		private PersonalTournamentEndNotificationTO _personalTournamentEnd = null;
		[global::ProtoBuf.ProtoMemberAttribute(2001, IsRequired = false, Name=@"personalTournamentEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PersonalTournamentEndNotificationTO personalTournamentEnd
		{
			get { return _personalTournamentEnd; }
			set { _personalTournamentEnd = value; }
		}

		/// <summary>
		/// Starts the 1000–1014 block; declaration order continues from here by tag.
		/// </summary>
		private MessageTO _message = null;
		[global::ProtoBuf.ProtoMemberAttribute(1000, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public MessageTO message
		{
			get { return _message; }
			set { _message = value; }
		}

		private TroopRequestTO _troopRequest = null;
		[global::ProtoBuf.ProtoMemberAttribute(1001, IsRequired = false, Name=@"troopRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public TroopRequestTO troopRequest
		{
			get { return _troopRequest; }
			set { _troopRequest = value; }
		}

		private ClanLevelUpTO _clanLevelUp = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(1002, IsRequired = false, Name=@"clanLevelUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanLevelUpTO clanLevelUp
		{
			get { return _clanLevelUp; }
			set { _clanLevelUp = value; }
		}

		private ClanWarTO _warStarted = null;
		[global::ProtoBuf.ProtoMemberAttribute(1004, IsRequired = false, Name=@"warStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanWarTO warStarted
		{
			get { return _warStarted; }
			set { _warStarted = value; }
		}

		private ClanWarFinishedTO _warFinished = null;
		[global::ProtoBuf.ProtoMemberAttribute(1005, IsRequired = false, Name=@"warFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanWarFinishedTO warFinished
		{
			get { return _warFinished; }
			set { _warFinished = value; }
		}

		/// <summary>
		/// Three war-related slots (1004, 1005, 1006) each carry their own type. A notification may
		/// fill any of them, since nothing here makes them mutually exclusive.
		/// </summary>
		private ClanWarDeclaredTO _warDeclared = null;
		[global::ProtoBuf.ProtoMemberAttribute(1006, IsRequired = false, Name=@"warDeclared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanWarDeclaredTO warDeclared
		{
			get { return _warDeclared; }
			set { _warDeclared = value; }
		}

		private ChatTO _chat = null;
		[global::ProtoBuf.ProtoMemberAttribute(1007, IsRequired = false, Name=@"chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ChatTO chat
		{
			get { return _chat; }
			set { _chat = value; }
		}

		private ClanMembershipRequestTO _membershipRequest = null;
		[global::ProtoBuf.ProtoMemberAttribute(1008, IsRequired = false, Name=@"membershipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanMembershipRequestTO membershipRequest
		{
			get { return _membershipRequest; }
			set { _membershipRequest = value; }
		}

		private SharedBattleTO _sharedBattle = null;
		[global::ProtoBuf.ProtoMemberAttribute(1009, IsRequired = false, Name=@"sharedBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public SharedBattleTO sharedBattle
		{
			get { return _sharedBattle; }
			set { _sharedBattle = value; }
		}

		/// <summary>
		/// ContestTO is used for both contestStarted (1010) and contestFinished (1011). A reader
		/// can tell the two apart only by which tag carried the message, not by its content type.
		/// </summary>
		private ContestTO _contestStarted = null;
		[global::ProtoBuf.ProtoMemberAttribute(1010, IsRequired = false, Name=@"contestStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ContestTO contestStarted
		{
			get { return _contestStarted; }
			set { _contestStarted = value; }
		}

		private ContestTO _contestFinished = null;
		[global::ProtoBuf.ProtoMemberAttribute(1011, IsRequired = false, Name=@"contestFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ContestTO contestFinished
		{
			get { return _contestFinished; }
			set { _contestFinished = value; }
		}

		/// <summary>
		/// Carries ContestResultTO, separate from the two ContestTO slots above.
		/// </summary>
		private ContestResultTO _contestResult = null;
		[global::ProtoBuf.ProtoMemberAttribute(1012, IsRequired = false, Name=@"contestResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ContestResultTO contestResult
		{
			get { return _contestResult; }
			set { _contestResult = value; }
		}

		private TerritoryWarStartNotificationTO _territoryWarStarted = null;
		[global::ProtoBuf.ProtoMemberAttribute(1013, IsRequired = false, Name=@"territoryWarStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public TerritoryWarStartNotificationTO territoryWarStarted
		{
			get { return _territoryWarStarted; }
			set { _territoryWarStarted = value; }
		}

		private TerritoryWarFinishedNotificationTO _territoryWarFinished = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(1014, IsRequired = false, Name=@"territoryWarFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TerritoryWarFinishedNotificationTO territoryWarFinished
		{
			get { return _territoryWarFinished; }
			set { _territoryWarFinished = value; }
		}

		/// <summary>
		/// Starts the 5001–5015 block. The key (5001 &lt;&lt; 3) | 2 = 40010 exceeds 16383, so each
		/// field in this block spends three bytes on its key.
		/// </summary>
		private ClanRoleChangeTO _clanRolesChanged = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5001, IsRequired = false, Name=@"clanRolesChanged", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanRoleChangeTO clanRolesChanged
		{
			get { return _clanRolesChanged; }
			set { _clanRolesChanged = value; }
		}

		private ClanSettingsUpdatedNotificationTO _clanSettingsUpdated = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5002, IsRequired = false, Name=@"clanSettingsUpdated", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanSettingsUpdatedNotificationTO clanSettingsUpdated
		{
			get { return _clanSettingsUpdated; }
			set { _clanSettingsUpdated = value; }
		}

		private ClanXpChangeTO _clanXpChange = null;
		[global::ProtoBuf.ProtoMemberAttribute(5003, IsRequired = false, Name=@"clanXpChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanXpChangeTO clanXpChange
		{
			get { return _clanXpChange; }
			set { _clanXpChange = value; }
		}

		private ClanWarFlagChangeNotificationTO _clanWarFlagChange = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5004, IsRequired = false, Name=@"clanWarFlagChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanWarFlagChangeNotificationTO clanWarFlagChange
		{
			get { return _clanWarFlagChange; }
			set { _clanWarFlagChange = value; }
		}

		private TroopDonationNotificationTO _troopDonation = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5005, IsRequired = false, Name=@"troopDonation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TroopDonationNotificationTO troopDonation
		{
			get { return _troopDonation; }
			set { _troopDonation = value; }
		}

		/// <summary>
		/// Shares its subject with membershipRequest at tag 1008 but uses
		/// ClanMembershipRequestResultTO, a different type.
		/// </summary>
		private ClanMembershipRequestResultTO _processedMembershipRequest = null;
		[global::ProtoBuf.ProtoMemberAttribute(5006, IsRequired = false, Name=@"processedMembershipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanMembershipRequestResultTO processedMembershipRequest
		{
			get { return _processedMembershipRequest; }
			set { _processedMembershipRequest = value; }
		}

		/// <summary>
		/// The type name ClanRecruitmenChangeNotificationTO is used exactly as declared elsewhere;
		/// renaming it would not affect the wire, because only tag 5007 does.
		/// </summary>
		private ClanRecruitmenChangeNotificationTO _recruitment = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5007, IsRequired = false, Name=@"recruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanRecruitmenChangeNotificationTO recruitment
		{
			get { return _recruitment; }
			set { _recruitment = value; }
		}

		private ClanTrophyChangeNotificationTO _clanTrophyChange = null;
		[global::ProtoBuf.ProtoMemberAttribute(5008, IsRequired = false, Name=@"clanTrophyChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanTrophyChangeNotificationTO clanTrophyChange
		{
			get { return _clanTrophyChange; }
			set { _clanTrophyChange = value; }
		}

		private ClanContestChangeNotificationTO _clanContestChange = null;
		[global::ProtoBuf.ProtoMemberAttribute(5009, IsRequired = false, Name=@"clanContestChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ClanContestChangeNotificationTO clanContestChange
		{
			get { return _clanContestChange; }
			set { _clanContestChange = value; }
		}

		private PlayerOnlineStatusTO _playerOnlineStatus = null;
		[global::ProtoBuf.ProtoMemberAttribute(5010, IsRequired = false, Name=@"playerOnlineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PlayerOnlineStatusTO playerOnlineStatus
		{
			get { return _playerOnlineStatus; }
			set { _playerOnlineStatus = value; }
		}

		private TerritoryNodeClanChangeNotificationTO _territoryNodeClanChange = null;
		[global::ProtoBuf.ProtoMemberAttribute(5011, IsRequired = false, Name=@"territoryNodeClanChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public TerritoryNodeClanChangeNotificationTO territoryNodeClanChange
		{
			get { return _territoryNodeClanChange; }
			set { _territoryNodeClanChange = value; }
		}

		private TerritoryNodeWeaponChangeNotificationTO _territoryNodeWeaponChange = null;
		[global::ProtoBuf.ProtoMemberAttribute(5012, IsRequired = false, Name=@"territoryNodeWeaponChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public TerritoryNodeWeaponChangeNotificationTO territoryNodeWeaponChange
		{
			get { return _territoryNodeWeaponChange; }
			set { _territoryNodeWeaponChange = value; }
		}

		/// <summary>
		/// The property name warchestUpdate and the Name string match; the nested type is
		/// WarChestTO.
		/// </summary>
		private WarChestTO _warchestUpdate = null;
		[global::ProtoBuf.ProtoMemberAttribute(5013, IsRequired = false, Name=@"warchestUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public WarChestTO warchestUpdate
		{
			get { return _warchestUpdate; }
			set { _warchestUpdate = value; }
		}

		private ClanTotalCastleLevelChangeTO _clanTotalCastleLevelChange = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5014, IsRequired = false, Name=@"clanTotalCastleLevelChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanTotalCastleLevelChangeTO clanTotalCastleLevelChange
		{
			get { return _clanTotalCastleLevelChange; }
			set { _clanTotalCastleLevelChange = value; }
		}

		/// <summary>
		/// Tag 5015 is the highest tag in this class. Adding a new payload needs a tag that none of
		/// the members above already use.
		/// </summary>
		private VideoRewardNotificationTO _videoReward = null;
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[global::ProtoBuf.ProtoMemberAttribute(5015, IsRequired = false, Name=@"videoReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public VideoRewardNotificationTO videoReward
		{
			get { return _videoReward; }
			set { _videoReward = value; }
		}

		/// <summary>
		/// This is an explicit implementation of protobuf-net's IExtensible, so it is reachable
		/// only through that interface. The field is passed by ref so the helper can create and
		/// store the extension object when createIfMissing is true. When it is false, the helper
		/// returns whatever is stored, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
