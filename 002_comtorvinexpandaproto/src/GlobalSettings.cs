/*
 * Holds a flat set of game tuning values as a protobuf-net message: each property wraps one
 * private field and carries a ProtoMember tag that fixes its identity on the wire, a DataFormat
 * that picks varint or fixed four-byte encoding, and, for every scalar, a DefaultValue. On write,
 * protobuf-net skips a value equal to its DefaultValue. On read, it does not apply that attribute,
 * so an absent tag leaves the field initializer in place, and attribute and initializer must agree
 * for a value to survive a round trip. The members hold no logic, validation or call order between
 * them. Tags this class does not declare are kept through the IExtensible hook at the end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  /// <summary>
  /// Both runtime binary serialization and protobuf-net can handle this type. The ProtoContract
  /// Name only labels the message; the bytes depend on the ProtoMember tag numbers and formats, so
  /// renaming a property is harmless but renumbering a tag is not.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = @"GlobalSettings")]
  public class GlobalSettings : IExtensible {
	
    /// <summary>
    /// Tags begin at 2. Incoming data that carries tag 1 has no member to land in, so protobuf-net
    /// places it in the extension object rather than discarding it. Because the DefaultValue is
    /// default(int), a value of 0 is not written, and a payload that omits tag 2 reads back the
    /// same as one that sends 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"seededPremium", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int seededPremium {
      get { return _seededPremium; }
      set { _seededPremium = value; }
    }
    /// <summary>
    /// This initializer is what a reader sees whenever tag 2 is absent, since deserialization runs
    /// the constructor and then only overwrites the tags present. It must stay equal to the
    /// DefaultValue above.
    /// </summary>
    private int _seededPremium = default(int);

    /// <summary>
    /// TwosComplement is plain varint encoding without zigzag, so non-negative values cost one byte
    /// per seven bits: 0–127 take one byte and 128–16383 take two. A negative value, say -1, is
    /// sign-extended and costs ten bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"seededSolidRes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int seededSolidRes {
      get { return _seededSolidRes; }
      set { _seededSolidRes = value; }
    }
    private int _seededSolidRes = default(int);

    /// <summary>
    /// Tags 2, 3 and 4 are independent integers. Nothing here derives one from another or checks
    /// that any is non-negative.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"seededLiquidRes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int seededLiquidRes {
      get { return _seededLiquidRes; }
      set { _seededLiquidRes = value; }
    }
    private int _seededLiquidRes = default(int);

    /// <summary>
    /// FixedSize writes the float as four raw bytes after its key, whatever its magnitude. With tag
    /// 5 the key takes one byte, so 0.5f and 12345.6f both cost five bytes. Only an exact 0f
    /// matches the default and is left out.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"battleResourceRatioStorage", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
    public float battleResourceRatioStorage {
      get { return _battleResourceRatioStorage; }
      set { _battleResourceRatioStorage = value; }
    }

    /// <summary>
    /// The zero float initializer matches default(float) in the attribute, so an instance never
    /// written to reports 0 and serializes to nothing for tag 5.
    /// </summary>
    private float _battleResourceRatioStorage = default(float);

    /// <summary>
    /// Shares the layout of tag 5. The class does not relate this ratio to that one, and it does
    /// not keep either between 0 and 1.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"battleResourceRatioMine", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
    public float battleResourceRatioMine {
      get { return _battleResourceRatioMine; }
      set { _battleResourceRatioMine = value; }
    }
    private float _battleResourceRatioMine = default(float);

    /// <summary>
    /// The four time-skip values at tags 7 to 10 are stored side by side. No conversion between
    /// minutes, hours, days or weeks happens here, so changing one leaves the others as they were.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = @"timeSkipMin", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int timeSkipMin {
      get { return _timeSkipMin; }
      set { _timeSkipMin = value; }
    }
    private int _timeSkipMin = default(int);

    [ProtoMember(8, IsRequired = false, Name = @"timeSkipWeek", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int timeSkipWeek {
      get { return _timeSkipWeek; }
      set { _timeSkipWeek = value; }
    }
    private int _timeSkipWeek = default(int);

    [ProtoMember(9, IsRequired = false, Name = @"timeSkipDay", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int timeSkipDay {
      get { return _timeSkipDay; }
      set { _timeSkipDay = value; }
    }
    private int _timeSkipDay = default(int);

    [ProtoMember(10, IsRequired = false, Name = @"timeSkipHour", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int timeSkipHour {
      get { return _timeSkipHour; }
      set { _timeSkipHour = value; }
    }
    private int _timeSkipHour = default(int);

    /// <summary>
    /// The three troop-deploy floats at tags 11 to 13 each take five bytes when non-zero. Because
    /// they are floats, fractional settings such as 0.25 are kept exactly as the sender's float
    /// value.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name = @"troopDeployDelay", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
    public float troopDeployDelay {
      get { return _troopDeployDelay; }
      set { _troopDeployDelay = value; }
    }
    private float _troopDeployDelay = default(float);

    [ProtoMember(12, IsRequired = false, Name = @"troopDeployFrequency", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
    public float troopDeployFrequency {
      get { return _troopDeployFrequency; }
      set { _troopDeployFrequency = value; }
    }
    private float _troopDeployFrequency = default(float);

    /// <summary>
    /// Tag 13 is still in the one-byte key range (1–15). That range ends at tag 15.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name = @"troopDeployThreshold", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
    public float troopDeployThreshold {
      get { return _troopDeployThreshold; }
      set { _troopDeployThreshold = value; }
    }
    private float _troopDeployThreshold = default(float);

    /// <summary>
    /// This is the first member whose default is not zero. Its attribute and initializer both say
    /// 400f, so a sender holding 400 writes nothing and the reader's initializer restores 400. If
    /// only the initializer were changed, to 500 for example, a sender holding 400 would still skip
    /// the field and the reader would come out with 500.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name = @"honourRatingModifierDenominator", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(400f)]
    public float honourRatingModifierDenominator {
      get { return _honourRatingModifierDenominator; }
      set { _honourRatingModifierDenominator = value; }
    }
    /// <summary>
    /// A fresh instance already reports 400 before any data is read. The setter accepts any float,
    /// including 0 and negative values, with no check.
    /// </summary>
    private float _honourRatingModifierDenominator = 400f;

    /// <summary>
    /// The two honour-earned values at tags 15 and 16 are kept as separate floats. The class
    /// computes nothing from the constant 600 or the exponent 0.8.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name = @"honourEarnedScalerConstant", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(600f)]
    public float honourEarnedScalerConstant {
      get { return _honourEarnedScalerConstant; }
      set { _honourEarnedScalerConstant = value; }
    }
    private float _honourEarnedScalerConstant = 600f;

    /// <summary>
    /// From tag 16 onward every field key takes two bytes instead of one, because tags 16 to 2047
    /// no longer fit the single-byte key. Each non-default value from here to the end therefore
    /// costs one byte more than tags 2 to 15.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name = @"honourEarnedScalerExponent", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.8f)]
    public float honourEarnedScalerExponent {
      get { return _honourEarnedScalerExponent; }
      set { _honourEarnedScalerExponent = value; }
    }
    private float _honourEarnedScalerExponent = 0.8f;

    /// <summary>
    /// The win multiplier 10f and the loss modifier 5f at tag 18 follow the default rule
    /// independently. Setting either one to its default removes only that tag from the output.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name = @"honourAttackWinMultiplier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(10f)]
    public float honourAttackWinMultiplier {
      get { return _honourAttackWinMultiplier; }
      set { _honourAttackWinMultiplier = value; }
    }
    private float _honourAttackWinMultiplier = 10f;

    [ProtoMember(18, IsRequired = false, Name = @"honourAttackLossModifier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(5f)]
    public float honourAttackLossModifier {
      get { return _honourAttackLossModifier; }
      set { _honourAttackLossModifier = value; }
    }
    private float _honourAttackLossModifier = 5f;


    /// <summary>
    /// Because the default is 60, a value of 60 is skipped. A value of 90 is written as a two-byte
    /// key plus one varint byte, and 300 needs two varint bytes because it exceeds 127.
    /// </summary>
    [ProtoMember(19, IsRequired = false, Name = @"userInactivityReloadSecs", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(60)]
    public int userInactivityReloadSecs {
      get { return _userInactivityReloadSecs; }
      set { _userInactivityReloadSecs = value; }
    }
    private int _userInactivityReloadSecs = 60;

    /// <summary>
    /// The member names carry units (minutes, seconds), but the class stores bare integers and
    /// converts nothing. A value is only as meaningful as the reader's assumption about its unit.
    /// </summary>
    [ProtoMember(20, IsRequired = false, Name = @"troopRequestBlockMinutes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(30)]
    public int troopRequestBlockMinutes {
      get { return _troopRequestBlockMinutes; }
      set { _troopRequestBlockMinutes = value; }
    }
    private int _troopRequestBlockMinutes = 30;

    /// <summary>
    /// The feed expiry of 60 and the block time of 30 at tag 20 are stored separately. Nothing
    /// requires one to exceed the other.
    /// </summary>
    [ProtoMember(21, IsRequired = false, Name = @"troopRequestFeedExpiryMinutes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(60)]
    public int troopRequestFeedExpiryMinutes {
      get { return _troopRequestFeedExpiryMinutes; }
      set { _troopRequestFeedExpiryMinutes = value; }
    }
    private int _troopRequestFeedExpiryMinutes = 60;

    /// <summary>
    /// This is a stored limit only. No name length is measured or enforced in this class.
    /// </summary>
    [ProtoMember(22, IsRequired = false, Name = @"maxLengthOfClanName", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10)]
    public int maxLengthOfClanName {
      get { return _maxLengthOfClanName; }
      set { _maxLengthOfClanName = value; }
    }
    private int _maxLengthOfClanName = 10;

    /// <summary>
    /// The member cap of 40 and the elder cap of 10 at tag 24 are not compared here, so a payload
    /// could carry more elders than members and be accepted as is.
    /// </summary>
    [ProtoMember(23, IsRequired = false, Name = @"maxMembersPerClan", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(40)]
    public int maxMembersPerClan {
      get { return _maxMembersPerClan; }
      set { _maxMembersPerClan = value; }
    }
    private int _maxMembersPerClan = 40;

    [ProtoMember(24, IsRequired = false, Name = @"maxEldersPerClan", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10)]
    public int maxEldersPerClan {
      get { return _maxEldersPerClan; }
      set { _maxEldersPerClan = value; }
    }
    private int _maxEldersPerClan = 10;

    /// <summary>
    /// A donation cap of 5 fits a single varint byte. Like every int here, it can be set to zero or
    /// a negative number without complaint.
    /// </summary>
    [ProtoMember(25, IsRequired = false, Name = @"maxTroopDonation", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(5)]
    public int maxTroopDonation {
      get { return _maxTroopDonation; }
      set { _maxTroopDonation = value; }
    }
    private int _maxTroopDonation = 5;

    /// <summary>
    /// The straight-walk cost of 10 here and the diagonal cost at tag 95 are independent. The
    /// diagonal one defaults to 0 rather than being derived from this value.
    /// </summary>
    [ProtoMember(26, IsRequired = false, Name = @"emptyTileWalkCost", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10)]
    public int emptyTileWalkCost {
      get { return _emptyTileWalkCost; }
      set { _emptyTileWalkCost = value; }
    }
    private int _emptyTileWalkCost = 10;

    /// <summary>
    /// The wall base cost of 150 and the per-HP cost at tag 28 are held separately. The class does
    /// not combine them into a total.
    /// </summary>
    [ProtoMember(27, IsRequired = false, Name = @"wallCrossBaseCost", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(150)]
    public int wallCrossBaseCost {
      get { return _wallCrossBaseCost; }
      set { _wallCrossBaseCost = value; }
    }
    private int _wallCrossBaseCost = 150;

    /// <summary>
    /// 0.01f is not exactly representable, but the attribute and the initializer both use the same
    /// float literal, so they compare equal. A sender holding that value still omits it, and the
    /// reader gets the same float back.
    /// </summary>
    [ProtoMember(28, IsRequired = false, Name = @"wallCrossCostPerHP", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.01f)]
    public float wallCrossCostPerHP {
      get { return _wallCrossCostPerHP; }
      set { _wallCrossCostPerHP = value; }
    }
    private float _wallCrossCostPerHP = 0.01f;

    /// <summary>
    /// The wall and building deployability boundaries at tags 29 and 30 both default to 10. They
    /// are not tied together, so changing one does not move the other.
    /// </summary>
    [ProtoMember(29, IsRequired = false, Name = @"wallDeployabilityBoundary", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10)]
    public int wallDeployabilityBoundary {
      get { return _wallDeployabilityBoundary; }
      set { _wallDeployabilityBoundary = value; }
    }
    private int _wallDeployabilityBoundary = 10;

    [ProtoMember(30, IsRequired = false, Name = @"buildingDeployabilityBoundary", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10)]
    public int buildingDeployabilityBoundary {
      get { return _buildingDeployabilityBoundary; }
      set { _buildingDeployabilityBoundary = value; }
    }
    private int _buildingDeployabilityBoundary = 10;

    /// <summary>
    /// 1.0f and 1f are the same float. A scale of 1 is therefore never written, and any other scale
    /// costs a two-byte key plus four bytes.
    /// </summary>
    [ProtoMember(31, IsRequired = false, Name = @"characterScaleFactor", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(1.0f)]
    public float characterScaleFactor {
      get { return _characterScaleFactor; }
      set { _characterScaleFactor = value; }
    }
    private float _characterScaleFactor = 1.0f;

    /// <summary>
    /// As with tag 31, leaving this at 1 keeps it off the wire entirely.
    /// </summary>
    [ProtoMember(32, IsRequired = false, Name = @"buildingScaleFactor", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(1f)]
    public float buildingScaleFactor {
      get { return _buildingScaleFactor; }
      set { _buildingScaleFactor = value; }
    }
    private float _buildingScaleFactor = 1f;

    /// <summary>
    /// An edge size of 3 is a plain integer. The class does not relate it to the map-section counts
    /// at tags 63 and 64.
    /// </summary>
    [ProtoMember(33, IsRequired = false, Name = @"tileMapDeployableEdgeSize", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(3)]
    public int tileMapDeployableEdgeSize {
      get { return _tileMapDeployableEdgeSize; }
      set { _tileMapDeployableEdgeSize = value; }
    }
    private int _tileMapDeployableEdgeSize = 3;



    /// <summary>
    /// Tag 34 has no member in this class, so any tag-34 data a peer sends is held in the extension
    /// object. The short-range threshold of 3 and the long-range threshold of 6 at tag 36 are not
    /// checked for order.
    /// </summary>
    [ProtoMember(35, IsRequired = false, Name = @"shortRangeMapThreshold", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(3)]
    public int shortRangeMapThreshold {
      get { return _shortRangeMapThreshold; }
      set { _shortRangeMapThreshold = value; }
    }
    private int _shortRangeMapThreshold = 3;

    [ProtoMember(36, IsRequired = false, Name = @"longRangeMapThreshold", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(6)]
    public int longRangeMapThreshold {
      get { return _longRangeMapThreshold; }
      set { _longRangeMapThreshold = value; }
    }
    private int _longRangeMapThreshold = 6;

    /// <summary>
    /// The pre-battle value of 30f and the battle value of 180f at tag 38 are floats, so a
    /// fractional setting such as 29.5 survives. No total or remaining time is computed here.
    /// </summary>
    [ProtoMember(37, IsRequired = false, Name = @"preBattleTime", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(30f)]
    public float preBattleTime {
      get { return _preBattleTime; }
      set { _preBattleTime = value; }
    }
    private float _preBattleTime = 30f;

    [ProtoMember(38, IsRequired = false, Name = @"battleTime", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(180f)]
    public float battleTime {
      get { return _battleTime; }
      set { _battleTime = value; }
    }
    private float _battleTime = 180f;

    /// <summary>
    /// The conversion base of 6f and the coefficient of 1.2f at tag 40 are only stored. The class
    /// computes no conversion from them.
    /// </summary>
    [ProtoMember(39, IsRequired = false, Name = @"resConvBase", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(6f)]
    public float resConvBase {
      get { return _resConvBase; }
      set { _resConvBase = value; }
    }
    private float _resConvBase = 6f;

    [ProtoMember(40, IsRequired = false, Name = @"resConvCo", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(1.2f)]
    public float resConvCo {
      get { return _resConvCo; }
      set { _resConvCo = value; }
    }
    private float _resConvCo = 1.2f;

    /// <summary>
    /// The low cooldown of 0.5f and the high cooldown of 1.1f at tag 42 are independent. Nothing
    /// enforces low being at most high, so a reversed pair is accepted as sent.
    /// </summary>
    [ProtoMember(41, IsRequired = false, Name = @"attackCooldownLow", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.5f)]
    public float attackCooldownLow {
      get { return _attackCooldownLow; }
      set { _attackCooldownLow = value; }
    }
    private float _attackCooldownLow = 0.5f;

    [ProtoMember(42, IsRequired = false, Name = @"attackCooldownHigh", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(1.1f)]
    public float attackCooldownHigh {
      get { return _attackCooldownHigh; }
      set { _attackCooldownHigh = value; }
    }
    private float _attackCooldownHigh = 1.1f;


    /// <summary>
    /// Tag 43 has no member here, just like tag 34, so data under that number goes to the extension
    /// object.
    /// </summary>
    [ProtoMember(44, IsRequired = false, Name = @"clanWarBarMinPoints", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1000)]
    public int clanWarBarMinPoints {
      get { return _clanWarBarMinPoints; }
      set { _clanWarBarMinPoints = value; }
    }
    private int _clanWarBarMinPoints = 1000;

    /// <summary>
    /// Flag-like settings in this class are ints rather than bools, so they accept any integer.
    /// With a default of 1, the value 1 is omitted, and 0 is the value that actually reaches the
    /// wire when the flag is turned off.
    /// </summary>
    [ProtoMember(45, IsRequired = false, Name = @"modeSwitchNeedsCarpenter", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int modeSwitchNeedsCarpenter {
      get { return _modeSwitchNeedsCarpenter; }
      set { _modeSwitchNeedsCarpenter = value; }
    }
    private int _modeSwitchNeedsCarpenter = 1;

    /// <summary>
    /// The three star percentages default to 50, 100 and 0. The class keeps them in no order and
    /// does not limit them to 0–100.
    /// </summary>
    [ProtoMember(46, IsRequired = false, Name = @"percentage1Star", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(50)]
    public int percentage1Star {
      get { return _percentage1Star; }
      set { _percentage1Star = value; }
    }
    private int _percentage1Star = 50;

    [ProtoMember(47, IsRequired = false, Name = @"percentage2Star", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(100)]
    public int percentage2Star {
      get { return _percentage2Star; }
      set { _percentage2Star = value; }
    }
    private int _percentage2Star = 100;

    /// <summary>
    /// Because the default is 0, a value of 0 for tag 48 is never sent, and the reader's
    /// initializer supplies 0.
    /// </summary>
    [ProtoMember(48, IsRequired = false, Name = @"percentage3Star", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int percentage3Star {
      get { return _percentage3Star; }
      set { _percentage3Star = value; }
    }
    private int _percentage3Star = 0;

    /// <summary>
    /// Defaults to 1, so only values other than 1 are written for tag 49.
    /// </summary>
    [ProtoMember(49, IsRequired = false, Name = @"starForCastle", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int starForCastle {
      get { return _starForCastle; }
      set { _starForCastle = value; }
    }
    private int _starForCastle = 1;

    /// <summary>
    /// A float default of 15f. Four bytes are written only when the value differs from it.
    /// </summary>
    [ProtoMember(50, IsRequired = false, Name = @"villagerStopAtBuildingTime", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(15f)]
    public float villagerStopAtBuildingTime {
      get { return _villagerStopAtBuildingTime; }
      set { _villagerStopAtBuildingTime = value; }
    }
    private float _villagerStopAtBuildingTime = 15f;

    /// <summary>
    /// The base villager count of 4 and the per-villager building count of 4 at tag 52 are stored
    /// as given. No villager total is derived here.
    /// </summary>
    [ProtoMember(51, IsRequired = false, Name = @"baseNumVillagers", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(4)]
    public int baseNumVillagers {
      get { return _baseNumVillagers; }
      set { _baseNumVillagers = value; }
    }
    private int _baseNumVillagers = 4;

    [ProtoMember(52, IsRequired = false, Name = @"buildingsPerVillager", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(4)]
    public int buildingsPerVillager {
      get { return _buildingsPerVillager; }
      set { _buildingsPerVillager = value; }
    }
    private int _buildingsPerVillager = 4;

    /// <summary>
    /// Another stored length limit, 20 here against 10 for clan names. This class applies neither
    /// limit.
    /// </summary>
    [ProtoMember(53, IsRequired = false, Name = @"maxLengthOfVillageName", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(20)]
    public int maxLengthOfVillageName {
      get { return _maxLengthOfVillageName; }
      set { _maxLengthOfVillageName = value; }
    }
    private int _maxLengthOfVillageName = 20;

    /// <summary>
    /// The two AI bias values at tags 54 and 55 both default to 90. They are not limited to any
    /// range, so values above 100 or below 0 pass through.
    /// </summary>
    [ProtoMember(54, IsRequired = false, Name = @"aiStraightBias", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(90)]
    public int aiStraightBias {
      get { return _aiStraightBias; }
      set { _aiStraightBias = value; }
    }
    private int _aiStraightBias = 90;

    [ProtoMember(55, IsRequired = false, Name = @"aiContinueBias", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(90)]
    public int aiContinueBias {
      get { return _aiContinueBias; }
      set { _aiContinueBias = value; }
    }
    private int _aiContinueBias = 90;

    [ProtoMember(56, IsRequired = false, Name = @"postBattleDisplayDelay", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(2f)]
    public float postBattleDisplayDelay {
      get { return _postBattleDisplayDelay; }
      set { _postBattleDisplayDelay = value; }
    }
    private float _postBattleDisplayDelay = 2f;

    /// <summary>
    /// This group number defaults to 1, unlike the later AB-group ints, which default to 0. A
    /// sender in group 1 therefore writes nothing for tag 57.
    /// </summary>
    [ProtoMember(57, IsRequired = false, Name = @"abGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int abGroup {
      get { return _abGroup; }
      set { _abGroup = value; }
    }
    private int _abGroup = 1;

    /// <summary>
    /// DataFormat.Default stores a string as length-prefixed UTF-8. A null value is not written, so
    /// a reader then keeps its own initializer.
    /// </summary>
    [ProtoMember(58, IsRequired = false, Name = @"fakePvpNode", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string fakePvpNode {
      get { return _fakePvpNode; }
      set { _fakePvpNode = value; }
    }
    private string _fakePvpNode = "";

    /// <summary>
    /// The tiers travel as one comma-separated string, so three numbers cost a single
    /// length-prefixed field. This class neither splits the text nor checks that its parts are
    /// numbers.
    /// </summary>
    [ProtoMember(59, IsRequired = false, Name = @"buyResourceTiers", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("0.1,0.5,1")]
    public string buyResourceTiers {
      get { return _buyResourceTiers; }
      set { _buyResourceTiers = value; }
    }
    private string _buyResourceTiers = "0.1,0.5,1";

    /// <summary>
    /// A minimum of 100 fits one varint byte, so a non-default value of at most 127 costs three
    /// bytes with its two-byte key.
    /// </summary>
    [ProtoMember(60, IsRequired = false, Name = @"buyResourceMinimum", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(100)]
    public int buyResourceMinimum {
      get { return _buyResourceMinimum; }
      set { _buyResourceMinimum = value; }
    }
    private int _buyResourceMinimum = 100;

    /// <summary>
    /// The start honour point here and the war-bar minimum at tag 44 both default to 1000 but are
    /// separate fields. 1000 needs two varint bytes when written.
    /// </summary>
    [ProtoMember(61, IsRequired = false, Name = @"clanWarStartHonourPoint", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1000)]
    public int clanWarStartHonourPoint {
      get { return _clanWarStartHonourPoint; }
      set { _clanWarStartHonourPoint = value; }
    }
    private int _clanWarStartHonourPoint = 1000;

    [ProtoMember(62, IsRequired = false, Name = @"portalSpawnRate", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.5f)]
    public float portalSpawnRate {
      get { return _portalSpawnRate; }
      set { _portalSpawnRate = value; }
    }
    private float _portalSpawnRate = 0.5f;

    /// <summary>
    /// The total section count and the bundled section count at tag 64 both default to 9. Nothing
    /// stops the bundled count from exceeding the total.
    /// </summary>
    [ProtoMember(63, IsRequired = false, Name = @"numberOfMapSections", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(9)]
    public int numberOfMapSections {
      get { return _numberOfMapSections; }
      set { _numberOfMapSections = value; }
    }
    private int _numberOfMapSections = 9;

    [ProtoMember(64, IsRequired = false, Name = @"bundledMapSections", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(9)]
    public int bundledMapSections {
      get { return _bundledMapSections; }
      set { _bundledMapSections = value; }
    }
    private int _bundledMapSections = 9;

    /// <summary>
    /// The two siege troop strings at tags 65 and 66 are free text. The cap of 80 at tag 67 is not
    /// measured against their contents here.
    /// </summary>
    [ProtoMember(65, IsRequired = false, Name = @"siegeTroops", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string siegeTroops {
      get { return _siegeTroops; }
      set { _siegeTroops = value; }
    }
    private string _siegeTroops = "";

    [ProtoMember(66, IsRequired = false, Name = @"siegeBuildingTroops", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string siegeBuildingTroops {
      get { return _siegeBuildingTroops; }
      set { _siegeBuildingTroops = value; }
    }
    private string _siegeBuildingTroops = "";

    [ProtoMember(67, IsRequired = false, Name = @"siegeTroopMax", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(80)]
    public int siegeTroopMax {
      get { return _siegeTroopMax; }
      set { _siegeTroopMax = value; }
    }
    private int _siegeTroopMax = 80;



    /// <summary>
    /// The minimum and maximum siege times at tags 68 and 69 both default to 0, and no order
    /// between them is enforced.
    /// </summary>
    [ProtoMember(68, IsRequired = false, Name = @"siegeModeMinTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int siegeModeMinTime {
      get { return _siegeModeMinTime; }
      set { _siegeModeMinTime = value; }
    }
    private int _siegeModeMinTime = 0;

    /// <summary>
    /// With both ends at 0, neither siege time is written until one of them is changed.
    /// </summary>
    [ProtoMember(69, IsRequired = false, Name = @"siegeModeMaxTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int siegeModeMaxTime {
      get { return _siegeModeMaxTime; }
      set { _siegeModeMaxTime = value; }
    }
    private int _siegeModeMaxTime = 0;

    /// <summary>
    /// Free text with an empty default. Setting it back to empty removes tag 70 from the output.
    /// </summary>
    [ProtoMember(70, IsRequired = false, Name = @"siegeBuff", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string siegeBuff {
      get { return _siegeBuff; }
      set { _siegeBuff = value; }
    }
    private string _siegeBuff = "";

    /// <summary>
    /// Flag-like int with a default of 1, so sending 0 is what turns it off on the wire.
    /// </summary>
    [ProtoMember(71, IsRequired = false, Name = @"clideInStreamDownload", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int clideInStreamDownload {
      get { return _clideInStreamDownload; }
      set { _clideInStreamDownload = value; }
    }
    private int _clideInStreamDownload = 1;

    /// <summary>
    /// The transfer cap of 50 is a plain int. It is independent of the honour floats at tags 14 to
    /// 18.
    /// </summary>
    [ProtoMember(72, IsRequired = false, Name = @"honourTransferCap", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(50)]
    public int honourTransferCap {
      get { return _honourTransferCap; }
      set { _honourTransferCap = value; }
    }
    private int _honourTransferCap = 50;

    /// <summary>
    /// Defaults to 0, so the tag is written only when the value is non-zero.
    /// </summary>
    [ProtoMember(73, IsRequired = false, Name = @"siegeEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int siegeEnabled {
      get { return _siegeEnabled; }
      set { _siegeEnabled = value; }
    }
    private int _siegeEnabled = 0;

    /// <summary>
    /// The comms activity period of 5.0f and the audit frame period of 3.0f at tag 75 are floats.
    /// Fractional intervals are kept.
    /// </summary>
    [ProtoMember(74, IsRequired = false, Name = @"commsUpdateActivitySeconds", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(5.0f)]
    public float commsUpdateActivitySeconds {
      get { return _commsUpdateActivitySeconds; }
      set { _commsUpdateActivitySeconds = value; }
    }
    private float _commsUpdateActivitySeconds = 5.0f;

    [ProtoMember(75, IsRequired = false, Name = @"commsAuditFrameSeconds", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(3.0f)]
    public float commsAuditFrameSeconds {
      get { return _commsAuditFrameSeconds; }
      set { _commsAuditFrameSeconds = value; }
    }
    private float _commsAuditFrameSeconds = 3.0f;

    /// <summary>
    /// 0.9f is stored as given. Nothing limits it to the 0–1 range its name suggests.
    /// </summary>
    [ProtoMember(76, IsRequired = false, Name = @"buildingLooksDestroyedHealth", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.9f)]
    public float buildingLooksDestroyedHealth {
      get { return _buildingLooksDestroyedHealth; }
      set { _buildingLooksDestroyedHealth = value; }
    }
    private float _buildingLooksDestroyedHealth = 0.9f;

    /// <summary>
    /// Defaults to 1, while the two flags that follow default to 0. To switch this one off, the
    /// sender must write 0.
    /// </summary>
    [ProtoMember(77, IsRequired = false, Name = @"logstashEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int logstashEnabled {
      get { return _logstashEnabled; }
      set { _logstashEnabled = value; }
    }
    private int _logstashEnabled = 1;

    [ProtoMember(78, IsRequired = false, Name = @"feedbackEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int feedbackEnabled {
      get { return _feedbackEnabled; }
      set { _feedbackEnabled = value; }
    }
    private int _feedbackEnabled = 0;

    [ProtoMember(79, IsRequired = false, Name = @"levelPopupsEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int levelPopupsEnabled {
      get { return _levelPopupsEnabled; }
      set { _levelPopupsEnabled = value; }
    }
    private int _levelPopupsEnabled = 0;

    [ProtoMember(80, IsRequired = false, Name = @"knockbackNoMoveRatio", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.4f)]
    public float knockbackNoMoveRatio {
      get { return _knockbackNoMoveRatio; }
      set { _knockbackNoMoveRatio = value; }
    }
    private float _knockbackNoMoveRatio = 0.4f;

    /// <summary>
    /// Empty text by default. This class does not check the format of link or contact strings.
    /// </summary>
    [ProtoMember(81, IsRequired = false, Name = @"faqLink", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string faqLink {
      get { return _faqLink; }
      set { _faqLink = value; }
    }
    private string _faqLink = "";

    [ProtoMember(82, IsRequired = false, Name = @"supportEmail", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string supportEmail {
      get { return _supportEmail; }
      set { _supportEmail = value; }
    }
    private string _supportEmail = "";

    /// <summary>
    /// Content version text compared with nothing here. An empty string is the default and is not
    /// sent.
    /// </summary>
    [ProtoMember(83, IsRequired = false, Name = @"battleContentVersion", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string battleContentVersion {
      get { return _battleContentVersion; }
      set { _battleContentVersion = value; }
    }
    private string _battleContentVersion = "";

    [ProtoMember(84, IsRequired = false, Name = @"forumFeedbackLink", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string forumFeedbackLink {
      get { return _forumFeedbackLink; }
      set { _forumFeedbackLink = value; }
    }
    private string _forumFeedbackLink = "";

    /// <summary>
    /// A float of 24f, so partial values such as 1.5 are kept.
    /// </summary>
    [ProtoMember(85, IsRequired = false, Name = @"retentionNotificationHours", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(24f)]
    public float retentionNotificationHours {
      get { return _retentionNotificationHours; }
      set { _retentionNotificationHours = value; }
    }
    private float _retentionNotificationHours = 24f;

    /// <summary>
    /// Flag-like int that defaults to 0. Any non-zero value is written and reaches the reader.
    /// </summary>
    [ProtoMember(86, IsRequired = false, Name = @"resetHostConfigCache", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int resetHostConfigCache {
      get { return _resetHostConfigCache; }
      set { _resetHostConfigCache = value; }
    }
    private int _resetHostConfigCache = 0;

    /// <summary>
    /// The four shake floats at tags 87 to 90 each cost six bytes when set: a two-byte key plus
    /// four fixed bytes. Magnitude makes no difference, so 20000f costs as much as 0.005f.
    /// </summary>
    [ProtoMember(87, IsRequired = false, Name = @"shakeChance", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.25f)]
    public float shakeChance {
      get { return _shakeChance; }
      set { _shakeChance = value; }
    }
    private float _shakeChance = 0.25f;

    [ProtoMember(88, IsRequired = false, Name = @"shakeTime", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.15f)]
    public float shakeTime {
      get { return _shakeTime; }
      set { _shakeTime = value; }
    }
    private float _shakeTime = 0.15f;

    [ProtoMember(89, IsRequired = false, Name = @"shakePeriod", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(20000f)]
    public float shakePeriod {
      get { return _shakePeriod; }
      set { _shakePeriod = value; }
    }
    private float _shakePeriod = 20000f;

    [ProtoMember(90, IsRequired = false, Name = @"shakeMagnitude", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.005f)]
    public float shakeMagnitude {
      get { return _shakeMagnitude; }
      set { _shakeMagnitude = value; }
    }
    private float _shakeMagnitude = 0.005f;

    /// <summary>
    /// The four death floats at tags 91 to 94 are stored as independent numbers with no relation
    /// checked between them.
    /// </summary>
    [ProtoMember(91, IsRequired = false, Name = @"deathKnockbackForce", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(6f)]
    public float deathKnockbackForce {
      get { return _deathKnockbackForce; }
      set { _deathKnockbackForce = value; }
    }
    private float _deathKnockbackForce = 6f;

    [ProtoMember(92, IsRequired = false, Name = @"deathKnockbackTime", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.5f)]
    public float deathKnockbackTime {
      get { return _deathKnockbackTime; }
      set { _deathKnockbackTime = value; }
    }
    private float _deathKnockbackTime = 0.5f;

    [ProtoMember(93, IsRequired = false, Name = @"deathVertVel", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(20f)]
    public float deathVertVel {
      get { return _deathVertVel; }
      set { _deathVertVel = value; }
    }
    private float _deathVertVel = 20f;

    [ProtoMember(94, IsRequired = false, Name = @"deathVertStop", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.2f)]
    public float deathVertStop {
      get { return _deathVertStop; }
      set { _deathVertStop = value; }
    }
    private float _deathVertStop = 0.2f;

    /// <summary>
    /// Defaults to 0, not to any share of the straight cost of 10 at tag 26.
    /// </summary>
    [ProtoMember(95, IsRequired = false, Name = @"emptyTileDiagonalWalkCost", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int emptyTileDiagonalWalkCost {
      get { return _emptyTileDiagonalWalkCost; }
      set { _emptyTileDiagonalWalkCost = value; }
    }
    private int _emptyTileDiagonalWalkCost = 0;

    [ProtoMember(96, IsRequired = false, Name = @"recommendedTroopsForBattle", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int recommendedTroopsForBattle {
      get { return _recommendedTroopsForBattle; }
      set { _recommendedTroopsForBattle = value; }
    }
    private int _recommendedTroopsForBattle = 0;

    /// <summary>
    /// The int literal 0 in the initializer below converts to 0f, which matches DefaultValue(0f),
    /// so the pair stays consistent.
    /// </summary>
    [ProtoMember(97, IsRequired = false, Name = @"topUpTroopMultiplier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float topUpTroopMultiplier {
      get { return _topUpTroopMultiplier; }
      set { _topUpTroopMultiplier = value; }
    }
    private float _topUpTroopMultiplier = 0;

    /// <summary>
    /// Feed item limit with a default of 32, shared by value but not by field with the global chat
    /// limit at tag 179.
    /// </summary>
    [ProtoMember(98, IsRequired = false, Name = @"maxFeedItemCount", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(32)]
    public int maxFeedItemCount {
      get { return _maxFeedItemCount; }
      set { _maxFeedItemCount = value; }
    }
    private int _maxFeedItemCount = 32;

    /// <summary>
    /// The AB-group ints from here on default to 0, so only a non-zero group is written.
    /// </summary>
    [ProtoMember(99, IsRequired = false, Name = @"nodeAbGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int nodeAbGroup {
      get { return _nodeAbGroup; }
      set { _nodeAbGroup = value; }
    }
    private int _nodeAbGroup = 0;

    /// <summary>
    /// A cap of 20 is a plain int with no enforcement in this class.
    /// </summary>
    [ProtoMember(100, IsRequired = false, Name = @"fbFriendsCap", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(20)]
    public int fbFriendsCap {
      get { return _fbFriendsCap; }
      set { _fbFriendsCap = value; }
    }
    private int _fbFriendsCap = 20;

    /// <summary>
    /// Flag-like int defaulting to 0.
    /// </summary>
    [ProtoMember(101, IsRequired = false, Name = @"useClientResourceScaling", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int useClientResourceScaling {
      get { return _useClientResourceScaling; }
      set { _useClientResourceScaling = value; }
    }
    private int _useClientResourceScaling = 0;

    /// <summary>
    /// Names a requirement as text. The class does not look it up or check it.
    /// </summary>
    [ProtoMember(102, IsRequired = false, Name = @"requiredBuildingForAlliance", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string requiredBuildingForAlliance {
      get { return _requiredBuildingForAlliance; }
      set { _requiredBuildingForAlliance = value; }
    }
    private string _requiredBuildingForAlliance = "";

    /// <summary>
    /// The recruitment settings at tags 103 to 107 are independent values. Four of them default to
    /// zero, while the message cap is 64, so a payload touching only recruitment limits may carry
    /// just tag 107.
    /// </summary>
    [ProtoMember(103, IsRequired = false, Name = @"recruitMaxHonour", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int recruitMaxHonour {
      get { return _recruitMaxHonour; }
      set { _recruitMaxHonour = value; }
    }
    private int _recruitMaxHonour = 0;

    /// <summary>
    /// A float clan-size cap of 0.0f, so the field is written only when non-zero.
    /// </summary>
    [ProtoMember(104, IsRequired = false, Name = @"recruitmentCapClanSize", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.0f)]
    public float recruitmentCapClanSize {
      get { return _recruitmentCapClanSize; }
      set { _recruitmentCapClanSize = value; }
    }
    private float _recruitmentCapClanSize = 0.0f;

    [ProtoMember(105, IsRequired = false, Name = @"recruitmentDurationMins", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int recruitmentDurationMins {
      get { return _recruitmentDurationMins; }
      set { _recruitmentDurationMins = value; }
    }
    private int _recruitmentDurationMins = 0;

    [ProtoMember(106, IsRequired = false, Name = @"recruitmentCoolDownMins", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int recruitmentCoolDownMins {
      get { return _recruitmentCoolDownMins; }
      set { _recruitmentCoolDownMins = value; }
    }
    private int _recruitmentCoolDownMins = 0;

    [ProtoMember(107, IsRequired = false, Name = @"recruitmentMessageCap", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(64)]
    public int recruitmentMessageCap {
      get { return _recruitmentMessageCap; }
      set { _recruitmentMessageCap = value; }
    }
    private int _recruitmentMessageCap = 64;

    /// <summary>
    /// Defaults to 1, so it is written only when turned off with 0 or set to another value.
    /// </summary>
    [ProtoMember(108, IsRequired = false, Name = @"emptyToggleClearsPrompt", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int emptyToggleClearsPrompt {
      get { return _emptyToggleClearsPrompt; }
      set { _emptyToggleClearsPrompt = value; }
    }
    private int _emptyToggleClearsPrompt = 1;

    [ProtoMember(109, IsRequired = false, Name = @"numberOfLoadingTips", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(8)]
    public int numberOfLoadingTips {
      get { return _numberOfLoadingTips; }
      set { _numberOfLoadingTips = value; }
    }
    private int _numberOfLoadingTips = 8;

    /// <summary>
    /// 8000 needs two varint bytes because it lies between 128 and 16383. Any non-default value of
    /// similar size costs four bytes with its key.
    /// </summary>
    [ProtoMember(110, IsRequired = false, Name = @"botDetectMinutes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(8000)]
    public int botDetectMinutes {
      get { return _botDetectMinutes; }
      set { _botDetectMinutes = value; }
    }
    private int _botDetectMinutes = 8000;

    /// <summary>
    /// The range is text in a low-high form, such as "4-21". Nothing here parses it or checks that
    /// the low end is below the high end.
    /// </summary>
    [ProtoMember(111, IsRequired = false, Name = @"phoneWorldZoomRange", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("4-21")]
    public string phoneWorldZoomRange {
      get { return _phoneWorldZoomRange; }
      set { _phoneWorldZoomRange = value; }
    }
    private string _phoneWorldZoomRange = "4-21";

    /// <summary>
    /// Same form as tag 111, with a different default low end.
    /// </summary>
    [ProtoMember(112, IsRequired = false, Name = @"tabletWorldZoomRange", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("6-21")]
    public string tabletWorldZoomRange {
      get { return _tabletWorldZoomRange; }
      set { _tabletWorldZoomRange = value; }
    }
    private string _tabletWorldZoomRange = "6-21";

    /// <summary>
    /// Device lists are free text with empty defaults. No entries are parsed or matched here.
    /// </summary>
    [ProtoMember(113, IsRequired = false, Name = @"lowPerformanceDevices", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string lowPerformanceDevices {
      get { return _lowPerformanceDevices; }
      set { _lowPerformanceDevices = value; }
    }
    private string _lowPerformanceDevices = "";

    [ProtoMember(114, IsRequired = false, Name = @"textBuggedDevices", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string textBuggedDevices {
      get { return _textBuggedDevices; }
      set { _textBuggedDevices = value; }
    }
    private string _textBuggedDevices = "";

    /// <summary>
    /// 0.333f uses the same literal in the attribute and the initializer, so the two compare equal
    /// and the value is skipped on write.
    /// </summary>
    [ProtoMember(115, IsRequired = false, Name = @"lowPerformanceSpriteScale", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0.333f)]
    public float lowPerformanceSpriteScale {
      get { return _lowPerformanceSpriteScale; }
      set { _lowPerformanceSpriteScale = value; }
    }
    private float _lowPerformanceSpriteScale = 0.333f;

    /// <summary>
    /// Unlike the other device lists, this one has a non-empty default. Clearing it requires
    /// sending an empty string, which differs from the default and is written. Setting it to null
    /// writes nothing, so the reader keeps the default list.
    /// </summary>
    [ProtoMember(116, IsRequired = false, Name = @"lowMemoryDevices", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("iPad2,1 | iPad2,2 | iPad2,3 | iPad2,4 | iPad2,5 | iPad2,6 | iPad2,7")]
    public string lowMemoryDevices {
      get { return _lowMemoryDevices; }
      set { _lowMemoryDevices = value; }
    }
    private string _lowMemoryDevices = "iPad2,1 | iPad2,2 | iPad2,3 | iPad2,4 | iPad2,5 | iPad2,6 | iPad2,7";


    /// <summary>
    /// The leading "-0.5" is just characters in the string, so sign and format are not checked
    /// here. A single length-prefixed field carries all four parts.
    /// </summary>
    [ProtoMember(117, IsRequired = false, Name = @"warPointGainPercentages", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("-0.5,0.5,0.75,1")]
    public string warPointGainPercentages {
      get { return _warPointGainPercentages; }
      set { _warPointGainPercentages = value; }
    }
    private string _warPointGainPercentages = "-0.5,0.5,0.75,1";

    /// <summary>
    /// The leader count and the leader multiplier at tag 119 both default to zero and are stored
    /// independently.
    /// </summary>
    [ProtoMember(118, IsRequired = false, Name = @"warNumLeaders", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int warNumLeaders {
      get { return _warNumLeaders; }
      set { _warNumLeaders = value; }
    }
    private int _warNumLeaders = 0;

    [ProtoMember(119, IsRequired = false, Name = @"warLeaderMultiplier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float warLeaderMultiplier {
      get { return _warLeaderMultiplier; }
      set { _warLeaderMultiplier = value; }
    }
    private float _warLeaderMultiplier = 0f;

    /// <summary>
    /// Flag-like int defaulting to 1.
    /// </summary>
    [ProtoMember(120, IsRequired = false, Name = @"commsRetryEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int commsRetryEnabled {
      get { return _commsRetryEnabled; }
      set { _commsRetryEnabled = value; }
    }
    private int _commsRetryEnabled = 1;

    /// <summary>
    /// The comms timeouts at tags 121 to 123 and the wait value at tag 125 are plain ints with no
    /// unit conversion. When written, 10000 and 4000 take two varint bytes and 30000 takes three.
    /// </summary>
    [ProtoMember(121, IsRequired = false, Name = @"commsCommandTimeout", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(10000)]
    public int commsCommandTimeout {
      get { return _commsCommandTimeout; }
      set { _commsCommandTimeout = value; }
    }
    private int _commsCommandTimeout = 10000;

    [ProtoMember(122, IsRequired = false, Name = @"commsAuditCommandTimeout", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(30000)]
    public int commsAuditCommandTimeout {
      get { return _commsAuditCommandTimeout; }
      set { _commsAuditCommandTimeout = value; }
    }
    private int _commsAuditCommandTimeout = 30000;

    [ProtoMember(123, IsRequired = false, Name = @"commsRPCTimeout", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(4000)]
    public int commsRPCTimeout {
      get { return _commsRPCTimeout; }
      set { _commsRPCTimeout = value; }
    }
    private int _commsRPCTimeout = 4000;

    /// <summary>
    /// Defaults to 5; a plain int with no check.
    /// </summary>
    [ProtoMember(124, IsRequired = false, Name = @"newsFeedCastleLevel", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(5)]
    public int newsFeedCastleLevel {
      get { return _newsFeedCastleLevel; }
      set { _newsFeedCastleLevel = value; }
    }
    private int _newsFeedCastleLevel = 5;

    [ProtoMember(125, IsRequired = false, Name = @"commsWaitTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(400)]
    public int commsWaitTime {
      get { return _commsWaitTime; }
      set { _commsWaitTime = value; }
    }
    private int _commsWaitTime = 400;



    /// <summary>
    /// The requirement is kept as a "key:value" string and is not split or validated here.
    /// </summary>
    [ProtoMember(126, IsRequired = false, Name = @"advancedPlayerRequirement", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("level:10")]
    public string advancedPlayerRequirement {
      get { return _advancedPlayerRequirement; }
      set { _advancedPlayerRequirement = value; }
    }
    private string _advancedPlayerRequirement = "level:10";

    /// <summary>
    /// Defaults to 15; a plain int.
    /// </summary>
    [ProtoMember(127, IsRequired = false, Name = @"contentDiffCheckMins", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(15)]
    public int contentDiffCheckMins {
      get { return _contentDiffCheckMins; }
      set { _contentDiffCheckMins = value; }
    }
    private int _contentDiffCheckMins = 15;

    [ProtoMember(128, IsRequired = false, Name = @"showDiamondConfirm", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int showDiamondConfirm {
      get { return _showDiamondConfirm; }
      set { _showDiamondConfirm = value; }
    }
    private int _showDiamondConfirm = 0;

    /// <summary>
    /// Stored as text rather than a number, so no numeric conversion or range check happens here.
    /// </summary>
    [ProtoMember(129, IsRequired = false, Name = @"ignoredErrorCodes", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("1004")]
    public string ignoredErrorCodes {
      get { return _ignoredErrorCodes; }
      set { _ignoredErrorCodes = value; }
    }
    private string _ignoredErrorCodes = "1004";

    /// <summary>
    /// Cache time of 30, stored as a plain int.
    /// </summary>
    [ProtoMember(130, IsRequired = false, Name = @"roomLeaderboardCacheSeconds", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(30)]
    public int roomLeaderboardCacheSeconds {
      get { return _roomLeaderboardCacheSeconds; }
      set { _roomLeaderboardCacheSeconds = value; }
    }
    private int _roomLeaderboardCacheSeconds = 30;

    [ProtoMember(131, IsRequired = false, Name = @"canBuyStarterPack", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int canBuyStarterPack {
      get { return _canBuyStarterPack; }
      set { _canBuyStarterPack = value; }
    }
    private int _canBuyStarterPack = 0;

    /// <summary>
    /// The tournament room size and the audit count at tag 133 default to 0, so neither is written
    /// until set.
    /// </summary>
    [ProtoMember(132, IsRequired = false, Name = @"maxPlayerPerTournamentRoom", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int maxPlayerPerTournamentRoom {
      get { return _maxPlayerPerTournamentRoom; }
      set { _maxPlayerPerTournamentRoom = value; }
    }
    private int _maxPlayerPerTournamentRoom = 0;

    [ProtoMember(133, IsRequired = false, Name = @"maxAuditCount", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int maxAuditCount {
      get { return _maxAuditCount; }
      set { _maxAuditCount = value; }
    }
    private int _maxAuditCount = 0;

    [ProtoMember(134, IsRequired = false, Name = @"forceReplayMinutes", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int forceReplayMinutes {
      get { return _forceReplayMinutes; }
      set { _forceReplayMinutes = value; }
    }
    private int _forceReplayMinutes = 0;

    /// <summary>
    /// Stored as a four-byte float even though it behaves as a setting toggle. Any float value,
    /// including fractions, round-trips unchanged.
    /// </summary>
    [ProtoMember(135, IsRequired = false, Name = @"unthreadedNetwork", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float unthreadedNetwork {
      get { return _unthreadedNetwork; }
      set { _unthreadedNetwork = value; }
    }
    private float _unthreadedNetwork = 0f;


    /// <summary>
    /// The non-zero default means 63 itself is omitted on write and 0 is written. The class does
    /// not interpret the number.
    /// </summary>
    [ProtoMember(136, IsRequired = false, Name = @"riskyFeatures", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(63)]
    public int riskyFeatures {
      get { return _riskyFeatures; }
      set { _riskyFeatures = value; }
    }
    private int _riskyFeatures = 63;

    /// <summary>
    /// DefaultValue(0L) is typed long so it compares directly with this long property. The long
    /// travels as a 64-bit varint, so values up to 127 take one byte and a negative value takes
    /// ten.
    /// </summary>
    [ProtoMember(137, IsRequired = false, Name = @"staggeredHighLoadMillis", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
    public long staggeredHighLoadMillis {
      get { return _staggeredHighLoadMillis; }
      set { _staggeredHighLoadMillis = value; }
    }
    private long _staggeredHighLoadMillis = 0;

    /// <summary>
    /// The default is the non-empty text "default". An empty string therefore differs from it and
    /// is written.
    /// </summary>
    [ProtoMember(138, IsRequired = false, Name = @"splitTestLocalNotifications", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("default")]
    public string splitTestLocalNotifications {
      get { return _splitTestLocalNotifications; }
      set { _splitTestLocalNotifications = value; }
    }
    private string _splitTestLocalNotifications = "default";


    /// <summary>
    /// The active and idle thresholds at tags 139 and 140 both default to 0, and no order between
    /// them is checked.
    /// </summary>
    [ProtoMember(139, IsRequired = false, Name = @"onlineStatusActiveThreshold", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int onlineStatusActiveThreshold {
      get { return _onlineStatusActiveThreshold; }
      set { _onlineStatusActiveThreshold = value; }
    }
    private int _onlineStatusActiveThreshold = 0;

    [ProtoMember(140, IsRequired = false, Name = @"onlineStatusIdleThreshold", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int onlineStatusIdleThreshold {
      get { return _onlineStatusIdleThreshold; }
      set { _onlineStatusIdleThreshold = value; }
    }
    private int _onlineStatusIdleThreshold = 0;

    /// <summary>
    /// The steps travel as one comma-separated string. Their numbers are not parsed, sorted or
    /// range-checked here.
    /// </summary>
    [ProtoMember(141, IsRequired = false, Name = @"allianceMemberActivitySteps", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("120,300,432000")]
    public string allianceMemberActivitySteps {
      get { return _allianceMemberActivitySteps; }
      set { _allianceMemberActivitySteps = value; }
    }
    private string _allianceMemberActivitySteps = "120,300,432000";

    [ProtoMember(142, IsRequired = false, Name = @"lotteryPackAbGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int lotteryPackAbGroup {
      get { return _lotteryPackAbGroup; }
      set { _lotteryPackAbGroup = value; }
    }
    private int _lotteryPackAbGroup = 0;

    /// <summary>
    /// A default of 14 fits in one varint byte.
    /// </summary>
    [ProtoMember(143, IsRequired = false, Name = @"lotteryTimeInDays", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(14)]
    public int lotteryTimeInDays {
      get { return _lotteryTimeInDays; }
      set { _lotteryTimeInDays = value; }
    }
    private int _lotteryTimeInDays = 14;

    [ProtoMember(144, IsRequired = false, Name = @"viralOffersAbGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int viralOffersAbGroup {
      get { return _viralOffersAbGroup; }
      set { _viralOffersAbGroup = value; }
    }
    private int _viralOffersAbGroup = 0;

    /// <summary>
    /// Defaults to 0; a plain int threshold.
    /// </summary>
    [ProtoMember(145, IsRequired = false, Name = @"troopSkipDiamondConfirmThreshold", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int troopSkipDiamondConfirmThreshold {
      get { return _troopSkipDiamondConfirmThreshold; }
      set { _troopSkipDiamondConfirmThreshold = value; }
    }
    private int _troopSkipDiamondConfirmThreshold = 0;

    /// <summary>
    /// This is a repeated string field: each entry is written under tag 146 as its own two-byte key
    /// plus length-prefixed text, and an empty list writes nothing. There is no setter and the
    /// field is readonly, so the list object cannot be replaced. Reading into an existing instance
    /// appends incoming entries to those already present, so the same feature can end up listed
    /// twice.
    /// </summary>
    [ProtoMember(146, IsRequired = false, Name = @"featuresEnabled", DataFormat = DataFormat.Default)]
    public List<string> featuresEnabled {
      get { return _featuresEnabled; }
    }
    private readonly List<string> _featuresEnabled = new List<string>();
	
    /// <summary>
    /// Zero-default float; the int literal 0 in the initializer converts to 0f.
    /// </summary>
    [ProtoMember(147, IsRequired = false, Name = @"inhibitHealthBarDurationSeconds", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float inhibitHealthBarDurationSeconds {
      get { return _inhibitHealthBarDurationSeconds; }
      set { _inhibitHealthBarDurationSeconds = value; }
    }
    private float _inhibitHealthBarDurationSeconds = 0;
	
    /// <summary>
    /// Channel text with an empty default, not parsed here.
    /// </summary>
    [ProtoMember(148, IsRequired = false, Name = @"logstashChannels", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string logstashChannels {
      get { return _logstashChannels; }
      set { _logstashChannels = value; }
    }
    private string _logstashChannels = "";

    /// <summary>
    /// The two stun sway floats at tags 149 and 150 both default to 0. Their int-literal
    /// initializers convert to 0f, matching the attributes.
    /// </summary>
    [ProtoMember(149, IsRequired = false, Name = @"stunSwayAmountInDeg", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float stunSwayAmountInDeg {
      get { return _stunSwayAmountInDeg; }
      set { _stunSwayAmountInDeg = value; }
    }
    private float _stunSwayAmountInDeg = 0;

    [ProtoMember(150, IsRequired = false, Name = @"stunSwaySpeedInDegPerSecond", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float stunSwaySpeedInDegPerSecond {
      get { return _stunSwaySpeedInDegPerSecond; }
      set { _stunSwaySpeedInDegPerSecond = value; }
    }
    private float _stunSwaySpeedInDegPerSecond = 0;

    [ProtoMember(151, IsRequired = false, Name = @"supportEmailJp", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string supportEmailJp {
      get { return _supportEmailJp; }
      set { _supportEmailJp = value; }
    }
    private string _supportEmailJp = "";

    /// <summary>
    /// The two timeouts at tags 152 and 153 default to 120 and 5. They are independent ints.
    /// </summary>
    [ProtoMember(152, IsRequired = false, Name = @"gcTimeoutNoCinta", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(120)]
    public int gcTimeoutNoCinta {
      get { return _gcTimeoutNoCinta; }
      set { _gcTimeoutNoCinta = value; }
    }
    private int _gcTimeoutNoCinta = 120;

    [ProtoMember(153, IsRequired = false, Name = @"gcTimeoutWithCinta", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(5)]
    public int gcTimeoutWithCinta {
      get { return _gcTimeoutWithCinta; }
      set { _gcTimeoutWithCinta = value; }
    }
    private int _gcTimeoutWithCinta = 5;

    /// <summary>
    /// The two reward image strings at tags 154 and 155 default to empty and are not resolved here.
    /// </summary>
    [ProtoMember(154, IsRequired = false, Name = @"solidRewardImage", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string solidRewardImage {
      get { return _solidRewardImage; }
      set { _solidRewardImage = value; }
    }
    private string _solidRewardImage = "";

    [ProtoMember(155, IsRequired = false, Name = @"liquidRewardImage", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string liquidRewardImage {
      get { return _liquidRewardImage; }
      set { _liquidRewardImage = value; }
    }

    private string _liquidRewardImage = "";

    /// <summary>
    /// The field sits above its property here, which has no effect on serialization, because
    /// protobuf-net reads the attributes on the property. The int literal 1 converts to 1f,
    /// matching DefaultValue(1f).
    /// </summary>
    private float _iceSuperEffectiveMultiplier = 1;
    [ProtoMember(156, IsRequired = false, Name = @"iceSuperEffectiveMultiplier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(1f)]
    public float iceSuperEffectiveMultiplier {
      get { return _iceSuperEffectiveMultiplier; }
      set { _iceSuperEffectiveMultiplier = value; }
    }

    /// <summary>
    /// The extra damage at tag 157 is stored apart from the multiplier at tag 156. Nothing here
    /// combines them.
    /// </summary>
    [ProtoMember(157, IsRequired = false, Name = @"extraIceSuperEffectiveDamage", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float extraIceSuperEffectiveDamage {
      get { return _extraIceSuperEffectiveDamage; }
      set { _extraIceSuperEffectiveDamage = value; }
    }
    private float _extraIceSuperEffectiveDamage = 0;

    /// <summary>
    /// Template identifier text with an empty default, not looked up here.
    /// </summary>
    [ProtoMember(158, IsRequired = false, Name = @"activeTerritoryWarTemplateId", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string activeTerritoryWarTemplateId {
      get { return _activeTerritoryWarTemplateId; }
      set { _activeTerritoryWarTemplateId = value; }
    }
    private string _activeTerritoryWarTemplateId = "";

    /// <summary>
    /// The start and end times at tags 159 and 160 are longs and are not compared, so an end before
    /// the start is accepted. Values up to 2^35 − 1 take five varint bytes.
    /// </summary>
    [ProtoMember(159, IsRequired = false, Name = @"territoryWarStartUnixTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
    public long territoryWarStartUnixTime {
      get { return _territoryWarStartUnixTime; }
      set { _territoryWarStartUnixTime = value; }
    }
    private long _territoryWarStartUnixTime = 0;

    [ProtoMember(160, IsRequired = false, Name = @"territoryWarEndUnixTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
    public long territoryWarEndUnixTime {
      get { return _territoryWarEndUnixTime; }
      set { _territoryWarEndUnixTime = value; }
    }
    private long _territoryWarEndUnixTime = 0;

    /// <summary>
    /// Flag-like int defaulting to 0. The two war chest caps at tags 162 and 163 are stored
    /// independently of it.
    /// </summary>
    [ProtoMember(161, IsRequired = false, Name = @"warChestEnabled", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int warChestEnabled {
      get { return _warChestEnabled; }
      set { _warChestEnabled = value; }
    }
    private int _warChestEnabled = 0;

    [ProtoMember(162, IsRequired = false, Name = @"warChestCapSolid", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int warChestCapSolid {
      get { return _warChestCapSolid; }
      set { _warChestCapSolid = value; }
    }
    private int _warChestCapSolid = 0;

    [ProtoMember(163, IsRequired = false, Name = @"warChestCapLiquid", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int warChestCapLiquid {
      get { return _warChestCapLiquid; }
      set { _warChestCapLiquid = value; }
    }
    private int _warChestCapLiquid = 0;

    /// <summary>
    /// Defaults to 0, so it is written only when set to another value.
    /// </summary>
    [ProtoMember(164, IsRequired = false, Name = @"maxNotifications", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int maxNotifications {
      get { return _maxNotifications; }
      set { _maxNotifications = value; }
    }
    private int _maxNotifications = 0;

    /// <summary>
    /// The skip cost factors here, at tag 167 and at tag 177 are separate zero-default floats. The
    /// class computes no cost from them.
    /// </summary>
    [ProtoMember(165, IsRequired = false, Name = @"heroRechargeSkipCostFactor", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float heroRechargeSkipCostFactor {
      get { return _heroRechargeSkipCostFactor; }
      set { _heroRechargeSkipCostFactor = value; }
    }
    private float _heroRechargeSkipCostFactor = 0f;

    /// <summary>
    /// Macro list text with an empty default; not parsed.
    /// </summary>
    [ProtoMember(166, IsRequired = false, Name = @"deepLinkValidMacros", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string deepLinkValidMacros {
      get { return _deepLinkValidMacros; }
      set { _deepLinkValidMacros = value; }
    }
    private string _deepLinkValidMacros = "";

    [ProtoMember(167, IsRequired = false, Name = @"conversionPayToSkipMultiplier", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float conversionPayToSkipMultiplier {
      get { return _conversionPayToSkipMultiplier; }
      set { _conversionPayToSkipMultiplier = value; }
    }
    private float _conversionPayToSkipMultiplier = 0;
	
    /// <summary>
    /// The three length limits at tags 168 to 170 default to 512, 512 and 256. Each needs two
    /// varint bytes, and none is enforced here.
    /// </summary>
    [ProtoMember(168, IsRequired = false, Name = @"maxLengthOfClanDescription", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(512)]
    public int maxLengthOfClanDescription {
      get { return _maxLengthOfClanDescription; }
      set { _maxLengthOfClanDescription = value; }
    }
    private int _maxLengthOfClanDescription = 512;
    
    [ProtoMember(169, IsRequired = false, Name = @"maxLengthOfClanMOTD", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(512)]
    public int maxLengthOfClanMOTD {
      get { return _maxLengthOfClanMOTD; }
      set { _maxLengthOfClanMOTD = value; }
    }
    private int _maxLengthOfClanMOTD = 512;

    [ProtoMember(170, IsRequired = false, Name = @"maxLengthOfClanURL", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(256)]
    public int maxLengthOfClanURL {
      get { return _maxLengthOfClanURL; }
      set { _maxLengthOfClanURL = value; }
    }
    private int _maxLengthOfClanURL = 256;

    /// <summary>
    /// The three video settings at tags 171 to 173 default to 0. They are stored without any link
    /// between payout and cap.
    /// </summary>
    [ProtoMember(171, IsRequired = false, Name = @"tapJoyVideoPayout", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int tapJoyVideoPayout {
      get { return _tapJoyVideoPayout; }
      set { _tapJoyVideoPayout = value; }
    }
    private int _tapJoyVideoPayout = 0;
	
    [ProtoMember(172, IsRequired = false, Name = @"tapJoyVideoCap", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int tapJoyVideoCap {
      get { return _tapJoyVideoCap; }
      set { _tapJoyVideoCap = value; }
    }
    private int _tapJoyVideoCap = 0;

    [ProtoMember(173, IsRequired = false, Name = @"tapJoyVideoAdABGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int tapJoyVideoAdABGroup {
      get { return _tapJoyVideoAdABGroup; }
      set { _tapJoyVideoAdABGroup = value; }
    }
    private int _tapJoyVideoAdABGroup = 0;

    /// <summary>
    /// Defaults to 0; a plain int.
    /// </summary>
    [ProtoMember(174, IsRequired = false, Name = @"globalPackCooldownInMins", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int globalPackCooldownInMins {
      get { return _globalPackCooldownInMins; }
      set { _globalPackCooldownInMins = value; }
    }
    private int _globalPackCooldownInMins = 0;

    [ProtoMember(175, IsRequired = false, Name = @"eventIndicatorABGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int eventIndicatorABGroup {
      get { return _eventIndicatorABGroup; }
      set { _eventIndicatorABGroup = value; }
    }
    private int _eventIndicatorABGroup = 0;

    /// <summary>
    /// Unlike the int AB-group fields, this one is text, so an empty string is its default and only
    /// non-empty values are written.
    /// </summary>
    [ProtoMember(176, IsRequired = false, Name = @"newsFeedABGroup", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue("")]
    public string newsFeedABGroup {
      get { return _newsFeedABGroup; }
      set { _newsFeedABGroup = value; }
    }
    private string _newsFeedABGroup = "";

    [ProtoMember(177, IsRequired = false, Name = @"campCooldownSkipCostFactor", DataFormat = DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
    public float campCooldownSkipCostFactor {
      get { return _campCooldownSkipCostFactor; }
      set { _campCooldownSkipCostFactor = value; }
    }
    private float _campCooldownSkipCostFactor = 0;
    
    /// <summary>
    /// Override int that defaults to 0. It is not tied to the feature list at tag 146.
    /// </summary>
    [ProtoMember(178, IsRequired = false, Name = @"globalChatFeatureFlagOverride", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int globalChatFeatureFlagOverride {
      get { return _globalChatFeatureFlagOverride; }
      set { _globalChatFeatureFlagOverride = value; }
    }
    private int _globalChatFeatureFlagOverride = 0;
    
    /// <summary>
    /// Defaults to 32, the same number as tag 98 but a separate field.
    /// </summary>
    [ProtoMember(179, IsRequired = false, Name = @"maxGlobalChatFeedItemCount", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(32)]
    public int maxGlobalChatFeedItemCount {
      get { return _maxGlobalChatFeedItemCount; }
      set { _maxGlobalChatFeedItemCount = value; }
    }
    private int _maxGlobalChatFeedItemCount = 32;

    /// <summary>
    /// The per-point respec cost and the base respec cost at tag 181 are two ints. The class does
    /// not add or multiply them.
    /// </summary>
    [ProtoMember(180, IsRequired = false, Name = @"costToRespecPerSkillPoint", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int costToRespecPerSkillPoint {
      get { return _costToRespecPerSkillPoint; }
      set { _costToRespecPerSkillPoint = value; }
    }
    private int _costToRespecPerSkillPoint = 0;

    [ProtoMember(181, IsRequired = false, Name = @"baseCostToRespecSkillPoints", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int baseCostToRespecSkillPoints {
      get { return _baseCostToRespecSkillPoints; }
      set { _baseCostToRespecSkillPoints = value; }
    }
    private int _baseCostToRespecSkillPoints = 0;

    /// <summary>
    /// Defaults to 1, so version 1 is not written and a reader without tag 182 assumes 1.
    /// </summary>
    [ProtoMember(182, IsRequired = false, Name = @"perksVersion", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(1)]
    public int perksVersion {
      get { return _perksVersion; }
      set { _perksVersion = value; }
    }
    private int _perksVersion = 1;
    
    /// <summary>
    /// The cache limit and the group at tag 184 default to 0. Tag 184 is the highest tag declared,
    /// so anything above it goes to the extension object.
    /// </summary>
    [ProtoMember(183, IsRequired = false, Name = @"uiMaxImagesInCache", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int uiMaxImagesInCache {
      get { return _uiMaxImagesInCache; }
      set { _uiMaxImagesInCache = value; }
    }
    private int _uiMaxImagesInCache = 0;

    [ProtoMember(184, IsRequired = false, Name = @"fyberABGroup", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
    public int fyberABGroup {
      get { return _fyberABGroup; }
      set { _fyberABGroup = value; }
    }
    private int _fyberABGroup = 0;

    /// <summary>
    /// Starts as null. When a read encounters tags that no member claims (1, 34, 43 or anything
    /// above 184), protobuf-net stores them here and writes them back on the next serialization, so
    /// those values pass through unchanged.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. The call updates the field by reference. With createIfMissing true, it creates
    /// and stores an extension when none exists; with false, it returns whatever is there, which
    /// may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
