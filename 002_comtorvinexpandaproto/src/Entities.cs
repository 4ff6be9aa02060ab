/*
 * Defines protobuf-net message contracts for a player profile, a list of profiles, a projectile
 * template and a promote-to-elder request. Each is a plain data holder with no logic of its own.
 * Private backing fields sit behind public properties whose ProtoMember attributes fix the wire
 * tag, the field name and the encoding, and protobuf-net reads and writes the messages by those
 * tags. Every class implements IExtensible and keeps one extension object, where the library can
 * hold fields it reads but has no member for. ProfileTO nests ResourceTO, ShieldPurchaseTO,
 * OngoingBattleTO and EnergyStateTO messages, and ProjectileTemplateTo nests an EntityTemplateTo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

/**
 * This file contains the data-transfer objects used when serializing/deserializing entities
 */

namespace com.torvinex.panda.proto {
    /// <summary>
    /// Player profile message. Only the numeric tag in each ProtoMember identifies a field on the
    /// wire; the property name, the Name text and the order of declaration do not. Renaming a
    /// property is therefore harmless, but renumbering a tag or reusing one for a different type
    /// breaks exchange with any peer that uses the old numbers.
    /// </summary>
    [ProtoContract(Name = "ProfileTO")]
    [Serializable]
    public class ProfileTO : IExtensible {
        /// <summary>
        /// These fields have no initializer, and their properties are marked IsRequired, so a
        /// default-constructed profile starts with null strings and zero numbers and still writes
        /// them.
        /// </summary>
        private string _clide;
        private string _username;
        private int _xp;
        private int _level;
        /// <summary>
        /// The list fields are created here because their properties have only getters, so a reader
        /// must add items to the list that already exists. A null list would leave deserialization
        /// nothing to fill.
        /// </summary>
        private List<ResourceTO> _resources = new List<ResourceTO>();
        private int _trophy;
        private long _lastLoginTime;
        /// <summary>
        /// Holds any fields that protobuf-net finds in incoming data but cannot map to a member; it
        /// is only ever reached through GetExtensionObject below.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Each optional field's initializer matches the DefaultValue on its property. protobuf-net
        /// does not write a value equal to that default, and on reading a missing field leaves the
        /// initializer in place. If the two ever differ, round trips change data: with an
        /// initializer of 5 and a DefaultValue of 10, a value of 10 is not written and comes back
        /// as 5.
        /// </summary>
        private long _createdTime = 0L;
        private string _localeKey = "";
        private long _shieldExpiry = 0L;
        private long _cloakExpiry = 0L;
        private string _cloakedBy = "";
        private long _lastActiveTime = 0L;
        private string _clanId = "";
        private string _clanName = "";
        private string _clanMembershipID = "";
        /// <summary>
        /// Starts at ClanRoleTO.None, which is also the property's DefaultValue, so a profile with
        /// no clan role sends nothing for tag 33.
        /// </summary>
        private ClanRoleTO _clanRole = ClanRoleTO.None;
        private long _clanJoinTime = 0L;
        private long _lastTroopRequestTime;
        private long _auditBeginTime = 0L;
        private long _auditEndTime = 0L;

        private List<string> _collectableItemIDs = new List<string>();

        private List<int> _onboardingFlags = new List<int>();
        private int _tutorialABGroup = 0;
        private int _permissions = 0;
        private string _lastActiveNodeId = "";
        private int _troopsDonated = 0;
        /// <summary>
        /// Null is the starting value; the property's DefaultValue of null means an absent battle
        /// adds nothing to the message.
        /// </summary>
        private OngoingBattleTO _ongingBattle = null;
        private int _nodeABGroup = 0;
        private long _totalSpentPremium = 0L;
        private List<ShieldPurchaseTO> _shieldBuyTimes = new List<ShieldPurchaseTO>();
        private List<string> _tags = new List<string>();
        private bool _lottery = false;
        private List<string> _claimedViralIds = new List<string>();
        private string _homeland = "";
        private long _lotteryTime = 0L;
        private string _matchingType = "";
        private EnergyStateTO _energy = null;
        private int _totalBoosts = 0;
        private long _lotteryTotal = 0L;
        private int _consecutiveSessionsWithoutTraining = 0;
        private int _consecutiveSessionsWithoutBattle = 0;
        private string _leagueRoomId = "";
        private string _currentLeagueId = "";
        private bool _enrolledInLeague = false;
        private int _totalLeaguePoints = 0;
        private string _currentBadgeId = "";
        private long _leagueStartTime = 0L;
        private int _currentLeagueStreakScore = 0;
        private int _maxLeagueStreakScore = 0;
        private long _lotteryPackTime = 0L;
        private int _skillPointsAvailable = 0;
        private int _skillPointsSpent = 0;
        private int _skillXp = 0;

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. It hands the library the field
        /// above by ref, so the library can create the extension object on demand when
        /// createIfMissing is true and store it back into this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        #region Accessors
        /// <summary>
        /// IsRequired makes protobuf-net write this member on every serialization, even when its
        /// value is the type's default, rather than omitting it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"clide", DataFormat = DataFormat.Default)]
        public string clide {
            get { return _clide; }
            set { _clide = value; }        
        }
        [ProtoMember(2, IsRequired = true, Name = @"username", DataFormat = DataFormat.Default)]
        public string username {
            get { return _username; }
            set { _username = value; }        
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small positive values are short (1
        /// takes one byte, 300 takes two), but any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"xp", DataFormat = DataFormat.TwosComplement)]
        public int xp {
            get { return _xp; }
            set { _xp = value; }        
        }
        [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level {
            get { return _level; }
            set { _level = value; }        
        }
        /// <summary>
        /// This repeated field uses tag 100 while its neighbours use small numbers, so the tag, not
        /// the position in the class, is what a peer must match. Because the property has no
        /// setter, deserialization appends each ResourceTO to the existing list. Reading into a
        /// profile that already holds items therefore keeps the old ones.
        /// </summary>
        [ProtoMember(100, Name = @"resources", DataFormat = DataFormat.Default)]
        public List<ResourceTO> resources {
            get { return _resources; }
        }

        /// <summary>
        /// Required like the first four members, so a zero trophy count is still written.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy {
            get { return _trophy; }
            set { _trophy = value; }        
        }
        [ProtoMember(7, IsRequired = true, Name = @"lastLoginTime", DataFormat = DataFormat.TwosComplement)]
        public long lastLoginTime {
            get { return _lastLoginTime; }
            set { _lastLoginTime = value; }        
        }

        /// <summary>
        /// From here on, most scalar members are optional and carry a DefaultValue, so an unset
        /// member costs no bytes on the wire.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(8, IsRequired = false, Name=@"createdTime", DataFormat = DataFormat.TwosComplement)]
        public long createdTime
        {
            get { return _createdTime; }
            set { _createdTime = value; }
        }

        /// <summary>
        /// The empty string is the default, so a profile with no locale key sends nothing for tag
        /// 9. A null value is also left out, simply because there is nothing to write.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"localeKey", DataFormat = DataFormat.Default)]
        public string localeKey {
            get { return _localeKey; }
            set { _localeKey = value; }
        }

        [DefaultValue(0L)]
        [ProtoMember(20, IsRequired = false, Name = @"shieldExpiry", DataFormat = DataFormat.TwosComplement)]
        public long shieldExpiry {
            get { return _shieldExpiry; }
            set { _shieldExpiry = value; }
        }
        [DefaultValue(0L)]
        [ProtoMember(21, IsRequired = false, Name = @"cloakExpiry", DataFormat = DataFormat.TwosComplement)]
        public long cloakExpiry {
            get { return _cloakExpiry; }
            set { _cloakExpiry = value; }
        }
        [ProtoMember(22, IsRequired = false, Name = @"cloakedBy", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string cloakedBy {
            get { return _cloakedBy; }
            set { _cloakedBy = value; }
        }
        [DefaultValue(0L)]
        [ProtoMember(23, IsRequired = false, Name = @"lastActiveTime", DataFormat = DataFormat.TwosComplement)]
        public long lastActiveTime {
            get { return _lastActiveTime; }
            set { _lastActiveTime = value; }
        }
        [DefaultValue("")]
        [ProtoMember(24, IsRequired = false, Name = @"clanId", DataFormat = DataFormat.Default)]
        public string clanId {
            get { return _clanId; }
            set { _clanId = value; }
        }

        /// <summary>
        /// Tag 45 sits among the clan fields in the source but numerically after tag 44. Any new
        /// member must take a tag not already used anywhere in this class.
        /// </summary>
        [ProtoMember(45, IsRequired = false, Name = @"clanName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string clanName {
            get { return _clanName; }
            set { _clanName = value; }
        }

        [ProtoMember(25, IsRequired = false, Name = @"clanMembershipID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string clanMembershipID {
            get { return _clanMembershipID; }
            set { _clanMembershipID = value; }
        }
        /// <summary>
        /// The enum is sent as its underlying integer in varint form, and None is the value that
        /// gets skipped. A value the reader's ClanRoleTO does not define would still arrive as a
        /// number.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name = @"clanRole", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ClanRoleTO.None)]
        public ClanRoleTO clanRole {
            get { return _clanRole; }
            set { _clanRole = value; }
        }
        [DefaultValue(0L)]
        [ProtoMember(32, IsRequired = false, Name = @"clanJoinTime", DataFormat = DataFormat.TwosComplement)]
        public long clanJoinTime
        {
            get { return _clanJoinTime; }
            set { _clanJoinTime = value; }
        }
        /// <summary>
        /// Unlike the surrounding clan and audit times, this member is required, so it is written
        /// even when zero, and its field has no initializer to fall back on.
        /// </summary>
        [ProtoMember(26, IsRequired = true, Name = @"lastTroopRequestTime", DataFormat = DataFormat.TwosComplement)]
        public long lastTroopRequestTime {
            get { return _lastTroopRequestTime; }
            set { _lastTroopRequestTime = value; }
        }
        [ProtoMember(28, IsRequired = false, Name = @"auditBeginTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long auditBeginTime {
            get { return _auditBeginTime; }
            set { _auditBeginTime = value; }
        }
        [DefaultValue(0L)]
        [ProtoMember(29, IsRequired = false, Name = @"auditEndTime", DataFormat = DataFormat.TwosComplement)]
        public long auditEndTime {
            get { return _auditEndTime; }
            set { _auditEndTime = value; }
        }
        /// <summary>
        /// A repeated string field. Each ID is written as a separate entry under tag 30, and an
        /// empty list writes nothing.
        /// </summary>
        [ProtoMember(30, Name = @"collectableItemIDs", DataFormat = DataFormat.Default)]
        public List<string> collectableItemIDs {
            get { return _collectableItemIDs; }
        }

        /// <summary>
        /// Each flag in the list is encoded as its own varint under tag 40. The same
        /// negative-number cost as the other ints applies to every element.
        /// </summary>
        [ProtoMember(40, Name = @"onboardingFlags", DataFormat = DataFormat.TwosComplement)]
        public List<int> onboardingFlags {
            get { return _onboardingFlags; }
        }
        [DefaultValue(0)]
        [ProtoMember(41, IsRequired = false, Name = @"tutorialABGroup", DataFormat = DataFormat.TwosComplement)]
        public int tutorialABGroup {
            get { return _tutorialABGroup; }
            set { _tutorialABGroup = value; }
        }
        [DefaultValue(0)]
        [ProtoMember(42, IsRequired = false, Name = @"permissions", DataFormat = DataFormat.TwosComplement)]
        public int permissions {
            get { return _permissions; }
            set { _permissions = value; }
        }
        [DefaultValue("")]
        [ProtoMember(43, IsRequired = false, Name = @"lastActiveNodeId", DataFormat = DataFormat.Default)]
        public string lastActiveNodeId
        {
            get { return _lastActiveNodeId; }
            set { _lastActiveNodeId = value; }
        }
        [DefaultValue(0)]
        [ProtoMember(44, IsRequired = false, Name = @"troopsDonated", DataFormat = DataFormat.TwosComplement)]
        public int troopsDonated {
            get { return _troopsDonated; }
            set { _troopsDonated = value; }
        }
        /// <summary>
        /// Nested message field. With the null default it is skipped when unset, and when present
        /// the whole OngoingBattleTO is written as a length-prefixed sub-message under tag 46.
        /// </summary>
        [ProtoMember(46, IsRequired = false, Name = @"ongingBattle", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public OngoingBattleTO ongingBattle {
            get { return _ongingBattle; }
            set { _ongingBattle = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(47, IsRequired = false, Name = @"nodeABGroup", DataFormat = DataFormat.TwosComplement)]
        public int nodeABGroup {
            get { return _nodeABGroup; }
            set { _nodeABGroup = value; }
        }
        /// <summary>
        /// A long varint follows the same rule as the ints: positive values grow by one byte per 7
        /// bits of magnitude, and a negative value takes ten bytes.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(48, IsRequired = false, Name = @"totalSpentPremium", DataFormat = DataFormat.TwosComplement)]
        public long totalSpentPremium {
            get { return _totalSpentPremium; }
            set { _totalSpentPremium = value; }
        }

        /// <summary>
        /// Like the other getter-only lists, incoming ShieldPurchaseTO items are added to the
        /// instance created at construction time.
        /// </summary>
        [ProtoMember(49, Name = @"shieldBuyTimes", DataFormat = DataFormat.Default)]
        public List<ShieldPurchaseTO> shieldBuyTimes {
            get { return _shieldBuyTimes; }
        }
        [ProtoMember(50, Name = @"tags", DataFormat = DataFormat.Default)]
        public List<string> tags {
            get { return _tags; }
        }
        /// <summary>
        /// A bool with the Default format is sent as a varint of 0 or 1. Because false is the
        /// DefaultValue, only true ever appears on the wire.
        /// </summary>
        [DefaultValue(false)]
        [ProtoMember(51, IsRequired = false, Name = @"lottery", DataFormat = DataFormat.Default)]
        public bool lottery {
            get { return _lottery; }
            set { _lottery = value; }
        }

        /// <summary>
        /// Tag 52 is not used by any member of this class, so claimedViralIds moves straight from
        /// tag 51 to 53.
        /// </summary>
        [ProtoMember(53, Name = @"claimedViralIds", DataFormat = DataFormat.Default)]
        public List<string> claimedViralIds {
            get { return _claimedViralIds; }
        }

        [DefaultValue("")]
        [ProtoMember(54, IsRequired = false, Name = @"homeland", DataFormat = DataFormat.Default)]
        public string homeland {
            get { return _homeland; }
            set { _homeland = value; }
        }

        [DefaultValue(0L)]
        [ProtoMember(55, IsRequired = false, Name = @"lotteryTime", DataFormat = DataFormat.TwosComplement)]
        public long lotteryTime {
            get { return _lotteryTime; }
            set { _lotteryTime = value; }
        }
        [DefaultValue("")]
        [ProtoMember(56, IsRequired = false, Name = @"matchingType", DataFormat = DataFormat.Default)]
        public string matchingType {
            get { return _matchingType; }
            set { _matchingType = value; }
        }

        /// <summary>
        /// Another optional nested message that starts null and is omitted until assigned.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(57, IsRequired = false, Name = @"energy", DataFormat = DataFormat.Default)]
        public EnergyStateTO energy {
            get { return _energy; }
            set { _energy = value; }
        }
        
        [DefaultValue(0)]
        [ProtoMember(58, IsRequired=false, Name=@"totalBoosts", DataFormat = DataFormat.TwosComplement)]
        public int totalBoosts {
            get { return _totalBoosts; }
            set { _totalBoosts = value; }
        }

        [DefaultValue(0L)]
        [ProtoMember(59, IsRequired = false, Name = @"lotteryTotal", DataFormat = DataFormat.TwosComplement)]
        public long lotteryTotal {
            get { return _lotteryTotal; }
            set { _lotteryTotal = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(60, IsRequired = false, Name = @"consecutiveSessionsWithoutTraining", DataFormat = DataFormat.TwosComplement)]
        public int consecutiveSessionsWithoutTraining {
            get { return _consecutiveSessionsWithoutTraining; }
            set { _consecutiveSessionsWithoutTraining = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(61, IsRequired = false, Name = @"consecutiveSessionsWithoutBattle", DataFormat = DataFormat.TwosComplement)]
        public int consecutiveSessionsWithoutBattle {
            get { return _consecutiveSessionsWithoutBattle; }
            set { _consecutiveSessionsWithoutBattle = value; }
        }

        [DefaultValue("")]
        [ProtoMember(62, IsRequired = false, Name = @"leagueRoomId", DataFormat = DataFormat.Default)]
        public string leagueRoomId {
            get { return _leagueRoomId; }
            set { _leagueRoomId = value; }
        }

        [DefaultValue("")]
        [ProtoMember(63, IsRequired = false, Name = @"currentLeagueId", DataFormat = DataFormat.Default)]
        public string currentLeagueId {
            get { return _currentLeagueId; }
            set { _currentLeagueId = value; }
        }
        
        /// <summary>
        /// Same encoding as lottery: only a true value produces bytes for tag 64.
        /// </summary>
        [DefaultValue(false)]
        [ProtoMember(64, IsRequired = false, Name = @"enrolledInLeague", DataFormat = DataFormat.Default)]
        public bool enrolledInLeague {
            get { return _enrolledInLeague; }
            set { _enrolledInLeague = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(65, IsRequired = false, Name = @"totalLeaguePoints", DataFormat = DataFormat.TwosComplement)]
        public int totalLeaguePoints {
            get { return _totalLeaguePoints; }
            set { _totalLeaguePoints = value; }
        }

        [DefaultValue("")]
        [ProtoMember(66, IsRequired = false, Name = @"currentBadgeId", DataFormat = DataFormat.Default)]
        public string currentBadgeId {
            get { return _currentBadgeId; }
            set { _currentBadgeId = value; }
        }

        [DefaultValue(0L)]
        [ProtoMember(67, IsRequired = false, Name = @"leagueStartTime", DataFormat = DataFormat.TwosComplement)]
        public long leagueStartTime {
            get { return _leagueStartTime; }
            set { _leagueStartTime = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(68, IsRequired = false, Name = @"currentLeagueStreakScore", DataFormat = DataFormat.TwosComplement)]
        public int currentLeagueStreakScore {
            get { return _currentLeagueStreakScore; }
            set { _currentLeagueStreakScore = value; }
        }
        [DefaultValue(0)]
        [ProtoMember(69, IsRequired = false, Name = @"maxLeagueStreakScore", DataFormat = DataFormat.TwosComplement)]
        public int maxLeagueStreakScore {
            get { return _maxLeagueStreakScore; }
            set { _maxLeagueStreakScore = value; }
        }

        /// <summary>
        /// The trailing league, lottery-pack and skill members keep the pattern of a matching
        /// initializer and DefaultValue, so older data without tags 67 to 73 reads back with these
        /// zero and empty values.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(70, IsRequired = false, Name = @"lotteryPackTime", DataFormat = DataFormat.TwosComplement)]
        public long lotteryPackTime
        {
            get { return _lotteryPackTime; }
            set { _lotteryPackTime = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(71, IsRequired = false, Name = @"skillPointsAvailable", DataFormat = DataFormat.TwosComplement)]
        public int skillPointsAvailable
        {
            get { return _skillPointsAvailable; }
            set { _skillPointsAvailable = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(72, IsRequired = false, Name = @"skillPointsSpent", DataFormat = DataFormat.TwosComplement)]
        public int skillPointsSpent
        {
            get { return _skillPointsSpent; }
            set { _skillPointsSpent = value; }
        }

        /// <summary>
        /// Tag 73 is the highest number here apart from resources at 100, so both must be avoided
        /// when adding members.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(73, IsRequired = false, Name = @"skillXp", DataFormat = DataFormat.TwosComplement)]
        public int skillXp {
            get { return _skillXp; }
            set { _skillXp = value; }
        }
        #endregion
    }
    /// <summary>
    /// Wrapper message that lets several profiles travel as one payload, since protobuf has no
    /// top-level repeated type.
    /// </summary>
    [ProtoContract(Name = "ProfileTOList")]
    [Serializable]
    public class ProfileTOList : IExtensible {
        private IExtension extensionObject;
        private List<ProfileTO> _profiles = new List<ProfileTO>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #region Accessors
        /// <summary>
        /// Each ProfileTO is written as its own length-prefixed entry under tag 1. Deserializing
        /// appends to the existing list, so an empty payload yields an empty list, never null.
        /// </summary>
        [ProtoMember(1, Name = @"profiles", DataFormat = DataFormat.Default)]
        public List<ProfileTO> profiles {
            get { return _profiles; }
        }
        #endregion
    }
    /// <summary>
    /// Projectile template message. It pairs a required nested EntityTemplateTo with optional
    /// tuning numbers, and each number's field initializer matches its DefaultValue.
    /// </summary>
    [ProtoContract(Name = "ProjectileTemplateTo")]
    [Serializable]
    public class ProjectileTemplateTo : IExtensible {
        private EntityTemplateTo _entityTo;
        private IExtension extensionObject;
        /// <summary>
        /// Starts at 10, not 0, and the property's DefaultValue is also 10f. A template with speed
        /// 10 therefore writes nothing for tag 2 and reads back as 10, while a speed of 0 is
        /// written explicitly.
        /// </summary>
        private float _Speed = 10;
        /// <summary>
        /// Several of these members are int-typed and default to 0, so only non-zero values are
        /// sent.
        /// </summary>
        private int _targetsTile = 0;
        private float _curveHeight = 0;
        private int _instantHit = 0;
        /// <summary>
        /// The two chain counts start at 1 rather than 0, matching their DefaultValue(1), so an
        /// unset template reads back with 1 for each.
        /// </summary>
        private int _chainLength = 1;
        private int _branchesPerChain = 1;
        private float _minChainRadius = 0f;
        private float _chainRadius = 0f;
        private float _fallsFromSky = 0f;
        private float _attackSpreadTiles = 0f;
        private string _chainProjectile = "";
        /// <summary>
        /// Defaults to 1f, and that value is what gets skipped on the wire. A multiplier of 0 is
        /// therefore sent explicitly, not treated as unset.
        /// </summary>
        private float _chainDamageMultiplier = 1f;
        private float _spreadTilesRadius = 0f;
        private int _doesNotTarget = 0;
        private int _hasChainParabola = 0;
        private float _minSpreadTilesRadius = 0f;
        private int _spreadPreventFiringBehindTroop = 0;
        private int _shakeOnImpact = 0;
        private float _shakeDuration = 0f;
        private float _shakeIntensity = 0f;

        /// <summary>
        /// Same extension hook as in the other contracts; it gives the library access to this
        /// instance's own extension field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #region Accessors
        /// <summary>
        /// Required nested message, always written. Since the field has no initializer, a fresh
        /// template holds null here until one is assigned.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"entityTo", DataFormat = DataFormat.Default)]
        public EntityTemplateTo entityTo {
            get { return _entityTo; }
            set { _entityTo = value; }        
        }
        /// <summary>
        /// FixedSize sends each float as four bytes whatever its value, unlike the varint ints, so
        /// 10f and 0.5f cost the same.
        /// </summary>
        [DefaultValue(10f)]
        [ProtoMember(2, IsRequired = false, Name = @"Speed", DataFormat = DataFormat.FixedSize)]
        public float Speed {
            get { return _Speed; }
            set { _Speed = value; }        
        }
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"targetsTile", DataFormat = DataFormat.TwosComplement)]
        public int targetsTile {
            get { return _targetsTile; }
            set { _targetsTile = value; }        
        }
        /// <summary>
        /// The DefaultValue is written as 0.0f here and as 0f elsewhere. Both are the same float,
        /// so the skip rule is unchanged.
        /// </summary>
        [DefaultValue(0.0f)]
        [ProtoMember(4, IsRequired = false, Name = @"curveHeight", DataFormat = DataFormat.FixedSize)]
        public float curveHeight {
            get { return _curveHeight; }
            set { _curveHeight = value; }        
        }
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = @"instantHit", DataFormat = DataFormat.TwosComplement)]
        public int instantHit {
            get { return _instantHit; }
            set { _instantHit = value; }        
        }
        [DefaultValue(1)]
        [ProtoMember(6, IsRequired = false, Name = @"chainLength", DataFormat = DataFormat.TwosComplement)]
        public int chainLength {
            get { return _chainLength; }
            set { _chainLength = value; }        
        }
        [DefaultValue(1)]
        [ProtoMember(7, IsRequired = false, Name = @"branchesPerChain", DataFormat = DataFormat.TwosComplement)]
        public int branchesPerChain {
            get { return _branchesPerChain; }
            set { _branchesPerChain = value; }        
        }
        [DefaultValue(0f)]
        [ProtoMember(8, IsRequired = false, Name = @"minChainRadius", DataFormat = DataFormat.FixedSize)]
        public float minChainRadius {
            get { return _minChainRadius; }
            set { _minChainRadius = value; }        
        }
        [ProtoMember(9, IsRequired = false, Name = @"chainRadius", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float chainRadius {
            get { return _chainRadius; }
            set { _chainRadius = value; }        
        }
        [ProtoMember(10, IsRequired = false, Name = @"fallsFromSky", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float fallsFromSky {
            get { return _fallsFromSky; }
            set { _fallsFromSky = value; }        
        }
        [DefaultValue(0.0f)]
        [ProtoMember(11, IsRequired=false, Name = @"attackSpreadTiles", DataFormat = DataFormat.FixedSize)]
        public float attackSpreadTiles {
            get { return _attackSpreadTiles; }
            set { _attackSpreadTiles = value; }        
        }
        /// <summary>
        /// A string field with an empty default, so a template with no chain projectile sends
        /// nothing for tag 12.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(12, IsRequired=false, Name = @"chainProjectile", DataFormat = DataFormat.Default)]
        public string chainProjectile {
            get { return _chainProjectile; }
            set { _chainProjectile = value; }        
        }
        [DefaultValue(1f)]
        [ProtoMember(13, IsRequired=false, Name = @"chainDamageMultiplier", DataFormat = DataFormat.FixedSize)]
        public float chainDamageMultiplier {
            get { return _chainDamageMultiplier; }
            set { _chainDamageMultiplier = value; }        
        }
        [DefaultValue(0f)]
        [ProtoMember(14, IsRequired=false, Name = @"spreadTilesRadius", DataFormat = DataFormat.FixedSize)]
        public float spreadTilesRadius {
            get { return _spreadTilesRadius; }
            set { _spreadTilesRadius = value; }        
        }
        [DefaultValue(0)]
        [ProtoMember(15, IsRequired=false, Name = @"doesNotTarget", DataFormat = DataFormat.TwosComplement)]
        public int doesNotTarget {
            get { return _doesNotTarget; }
            set { _doesNotTarget = value; }        
        }

        /// <summary>
        /// Tags 16 to 21 continue the sequence without gaps, so the next new member here would take
        /// tag 22.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(16, IsRequired = false, Name = @"hasChainParabola", DataFormat = DataFormat.TwosComplement)]
        public int hasChainParabola {
            get { return _hasChainParabola; }
            set { _hasChainParabola = value; }        
        }
        [DefaultValue(0f)]
        [ProtoMember(17, IsRequired = false, Name = @"minSpreadTilesRadius", DataFormat = DataFormat.FixedSize)]
        public float minSpreadTilesRadius {
            get { return _minSpreadTilesRadius; }
            set { _minSpreadTilesRadius = value; }        
        }

        [DefaultValue(0)]
        [ProtoMember(18, IsRequired = false, Name = @"spreadPreventFiringBehindTroop", DataFormat = DataFormat.TwosComplement)]
        public int spreadPreventFiringBehindTroop {
            get { return _spreadPreventFiringBehindTroop; }
            set { _spreadPreventFiringBehindTroop = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(19, IsRequired=false, Name = @"shakeOnImpact", DataFormat = DataFormat.TwosComplement)]
        public int shakeOnImpact {
            get { return _shakeOnImpact; }
            set { _shakeOnImpact = value; }        
        }

        /// <summary>
        /// The two shake floats use the same four-byte encoding as the other floats and are skipped
        /// when left at 0f.
        /// </summary>
        [DefaultValue(0f)]
        [ProtoMember(20, IsRequired=false, Name = @"shakeDuration", DataFormat = DataFormat.FixedSize)]
        public float shakeDuration {
            get { return _shakeDuration; }
            set { _shakeDuration = value; }        
        }

        [DefaultValue(0f)]
        [ProtoMember(21, IsRequired=false, Name = @"shakeIntensity", DataFormat = DataFormat.FixedSize)]
        public float shakeIntensity {
            get { return _shakeIntensity; }
            set { _shakeIntensity = value; }        
        }
        #endregion
    }
    /// <summary>
    /// Single-field request message carrying the identifier of the member the request names.
    /// </summary>
    [ProtoContract(Name = "PromoteToElder")]
    [Serializable]
    public class PromoteToElder : IExtensible {
        private string _targetClide;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #region Accessors
        /// <summary>
        /// Required, so the identifier is written even when it is an empty string.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"targetClide", DataFormat = DataFormat.Default)]
        public string targetClide {
            get { return _targetClide; }
            set { _targetClide = value; }        
        }
        #endregion
    }

}
