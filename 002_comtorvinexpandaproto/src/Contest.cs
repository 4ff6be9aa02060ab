/*
 * Declares protobuf-net message contracts for contests. ContestTemplate holds a contest's
 * schedule, type and many display strings, and owns a list of ContestRewardTemplate entries.
 * ContestTO carries per-contest progress, and ContestThresholdRewardTO carries per-reward claim
 * state. The classes hold no logic: protobuf-net reads and writes each property by its ProtoMember
 * tag number, so those numbers, not the property names, define the wire format and must stay
 * stable. Members marked IsRequired are always written, and optional ones are skipped when they
 * equal their DefaultValue. Every class implements IExtensible, so fields with unknown tags
 * survive a read-and-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.panda.proto {
  /// <summary>
  /// Contest definition message. Tags 1 to 7 are required scalars and tag 8 is a repeated list.
  /// Everything from tag 9 up is optional and, apart from rewardDurationMinutes, is a string that
  /// defaults to empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ContestTemplate")]
  public class ContestTemplate : IExtensible
  {
    /// <summary>
    /// _id and _contestType have no initializer, so they stay null on a new instance until they are
    /// set or read from a message; every optional string below starts as empty instead.
    /// </summary>
    private string _id;
    private long _registrationStart;
    private long _registrationEnd;
    private int _durationMinutes;
    private int _preContestMinutes;
    private int _postContestMinutes;
    private string _contestType;
    /// <summary>
    /// Readonly and created here, so the rewards property is never null and needs no setter.
    /// protobuf-net fills a repeated member by adding to the existing list, so reading into an
    /// instance that already holds entries appends to them rather than replacing them.
    /// </summary>
    private readonly List<ContestRewardTemplate> _rewards = new List<ContestRewardTemplate>();
    /// <summary>
    /// Each optional initializer matches its DefaultValue. protobuf-net omits a value equal to that
    /// default when writing, and a reader that finds the tag absent keeps the initializer, so the
    /// two must agree. For example, if this initializer were "x" while DefaultValue stayed "", an
    /// empty string written out would be read back as "x".
    /// </summary>
    private string _contestIconTxt = "";
    private string _contestIconPoints = "";
    private string _contestIconTab = "";
    private string _comingSoonHeader = "";
    private string _comingSoonBody = "";
    private string _ComingSoonGraphic = "";
    private string _infoHeader = "";
    private string _infoBody = "";
    private string _infoGraphic = "";
    private string _declareHeader = "";
    private string _declareBody = "";
    private string _declareGraphic = "";
    private string _mapNodePosition = "";
    private string _mapNodeIcon = "";
    private string _mapNodeDisplayCondition = "";
    private string _name = "";
    private string _leaderboardText = "";
    private string _leaderboardGraphic = "";
    private string _pushPrefixContestStarted = "";
    private string _overHeader = "";
    private string _overBody = "";
    private string _postPopupGraphic = "";
    private string _sideBarTabIcon = "";
    private string _victoryHeader = "";
    private string _victoryBody = "";
    private string _victorySubHeader = "";
    private string _postSideGraphic = "";
    private string _inContestGraphic = "";
    private string _enrolledGraphic = "";
    private string _contestRewardRequired = "";
    private string _newsFeedRef = "";
    private string _loseTextKey = "";
    private string _welcomeTitle = "";
    private string _welcomeSubtitle = "";
    private string _rewardsToShow = "";
    private string _leaderboardSuffix = "";
    private string _showGlobalLeaderboard = "";
    private string _shortName = "";
    private string _explainKey = "";
    private string _roomLeaderboardGraphic = "";
    private string _preContestHudCountdownText = "";
    private string _protectionControlName = "";
    private int _rewardDurationMinutes = (int)0;
    private string _enrollContestHudCountdownText = "";
    private string _territoryId = "";
    /// <summary>
    /// Storage for fields whose tags this class does not declare; it stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Required members are written on every serialization, even when the value equals the type's
    /// default (such as 0 for the numeric ones), because IsRequired turns off the skip-on-default
    /// rule that optional members follow.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// TwosComplement encodes the long as a plain varint with no zigzag step. Small non-negative
    /// values take one or a few bytes, but any negative value takes ten.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="registrationStart", DataFormat = DataFormat.TwosComplement)]
    public long registrationStart
    {
      get { return _registrationStart; }
      set { _registrationStart = value; }
    }
    [ProtoMember(3, IsRequired = true, Name="registrationEnd", DataFormat = DataFormat.TwosComplement)]
    public long registrationEnd
    {
      get { return _registrationEnd; }
      set { _registrationEnd = value; }
    }
    /// <summary>
    /// Encoded the same way as the longs above; a negative int is sign-extended, so it also costs
    /// ten bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="durationMinutes", DataFormat = DataFormat.TwosComplement)]
    public int durationMinutes
    {
      get { return _durationMinutes; }
      set { _durationMinutes = value; }
    }
    [ProtoMember(5, IsRequired = true, Name="preContestMinutes", DataFormat = DataFormat.TwosComplement)]
    public int preContestMinutes
    {
      get { return _preContestMinutes; }
      set { _preContestMinutes = value; }
    }
    [ProtoMember(6, IsRequired = true, Name="postContestMinutes", DataFormat = DataFormat.TwosComplement)]
    public int postContestMinutes
    {
      get { return _postContestMinutes; }
      set { _postContestMinutes = value; }
    }
    [ProtoMember(7, IsRequired = true, Name="contestType", DataFormat = DataFormat.Default)]
    public string contestType
    {
      get { return _contestType; }
      set { _contestType = value; }
    }
    /// <summary>
    /// Repeated field with no IsRequired or DefaultValue. Each ContestRewardTemplate is written as
    /// its own length-delimited entry under tag 8. An empty list writes nothing, so a reader sees
    /// an empty list, not a missing one.
    /// </summary>
    [ProtoMember(8, Name="rewards", DataFormat = DataFormat.Default)]
    public List<ContestRewardTemplate> rewards
    {
      get { return _rewards; }
    }
    /// <summary>
    /// First optional member. From here on, a value equal to its DefaultValue is not written, so an
    /// unset property costs no bytes.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name="contestIconTxt", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string contestIconTxt
    {
      get { return _contestIconTxt; }
      set { _contestIconTxt = value; }
    }
    [ProtoMember(10, IsRequired = false, Name="contestIconPoints", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string contestIconPoints
    {
      get { return _contestIconPoints; }
      set { _contestIconPoints = value; }
    }
    [ProtoMember(11, IsRequired = false, Name="contestIconTab", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string contestIconTab
    {
      get { return _contestIconTab; }
      set { _contestIconTab = value; }
    }
    [ProtoMember(12, IsRequired = false, Name="comingSoonHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string comingSoonHeader
    {
      get { return _comingSoonHeader; }
      set { _comingSoonHeader = value; }
    }
    [ProtoMember(13, IsRequired = false, Name="comingSoonBody", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string comingSoonBody
    {
      get { return _comingSoonBody; }
      set { _comingSoonBody = value; }
    }
    /// <summary>
    /// The capitalized spelling is used as-is in both the property and the contract Name. The
    /// binary encoding carries only tag 14, so the spelling affects names in generated schema but
    /// not the bytes.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name="ComingSoonGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string ComingSoonGraphic
    {
      get { return _ComingSoonGraphic; }
      set { _ComingSoonGraphic = value; }
    }
    [ProtoMember(15, IsRequired = false, Name="infoHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string infoHeader
    {
      get { return _infoHeader; }
      set { _infoHeader = value; }
    }
    [ProtoMember(16, IsRequired = false, Name="infoBody", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string infoBody
    {
      get { return _infoBody; }
      set { _infoBody = value; }
    }
    [ProtoMember(17, IsRequired = false, Name="infoGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string infoGraphic
    {
      get { return _infoGraphic; }
      set { _infoGraphic = value; }
    }
    [ProtoMember(18, IsRequired = false, Name="declareHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string declareHeader
    {
      get { return _declareHeader; }
      set { _declareHeader = value; }
    }
    [ProtoMember(19, IsRequired = false, Name="declareBody", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string declareBody
    {
      get { return _declareBody; }
      set { _declareBody = value; }
    }
    [ProtoMember(20, IsRequired = false, Name="declareGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string declareGraphic
    {
      get { return _declareGraphic; }
      set { _declareGraphic = value; }
    }
    [ProtoMember(21, IsRequired = false, Name="mapNodePosition", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string mapNodePosition
    {
      get { return _mapNodePosition; }
      set { _mapNodePosition = value; }
    }
    [ProtoMember(22, IsRequired = false, Name="mapNodeIcon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string mapNodeIcon
    {
      get { return _mapNodeIcon; }
      set { _mapNodeIcon = value; }
    }
    /// <summary>
    /// No member uses tag 23. A 23 arriving in a message is kept in the extension object rather
    /// than assigned, and giving 23 to a new member would reinterpret such data.
    /// </summary>
    [ProtoMember(24, IsRequired = false, Name="mapNodeDisplayCondition", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string mapNodeDisplayCondition
    {
      get { return _mapNodeDisplayCondition; }
      set { _mapNodeDisplayCondition = value; }
    }
    [ProtoMember(25, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [ProtoMember(26, IsRequired = false, Name="leaderboardText", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string leaderboardText
    {
      get { return _leaderboardText; }
      set { _leaderboardText = value; }
    }
    [ProtoMember(27, IsRequired = false, Name="leaderboardGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string leaderboardGraphic
    {
      get { return _leaderboardGraphic; }
      set { _leaderboardGraphic = value; }
    }
    [ProtoMember(28, IsRequired = false, Name="pushPrefixContestStarted", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string pushPrefixContestStarted
    {
      get { return _pushPrefixContestStarted; }
      set { _pushPrefixContestStarted = value; }
    }
    [ProtoMember(29, IsRequired = false, Name="overHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string overHeader
    {
      get { return _overHeader; }
      set { _overHeader = value; }
    }
    [ProtoMember(30, IsRequired = false, Name="overBody", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string overBody
    {
      get { return _overBody; }
      set { _overBody = value; }
    }
    [ProtoMember(31, IsRequired = false, Name="postPopupGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string postPopupGraphic
    {
      get { return _postPopupGraphic; }
      set { _postPopupGraphic = value; }
    }
    [ProtoMember(32, IsRequired = false, Name="sideBarTabIcon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string sideBarTabIcon
    {
      get { return _sideBarTabIcon; }
      set { _sideBarTabIcon = value; }
    }
    [ProtoMember(33, IsRequired = false, Name="victoryHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string victoryHeader
    {
      get { return _victoryHeader; }
      set { _victoryHeader = value; }
    }
    [ProtoMember(34, IsRequired = false, Name="victoryBody", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string victoryBody
    {
      get { return _victoryBody; }
      set { _victoryBody = value; }
    }
    [ProtoMember(35, IsRequired = false, Name="victorySubHeader", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string victorySubHeader
    {
      get { return _victorySubHeader; }
      set { _victorySubHeader = value; }
    }
    [ProtoMember(36, IsRequired = false, Name="postSideGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string postSideGraphic
    {
      get { return _postSideGraphic; }
      set { _postSideGraphic = value; }
    }
    [ProtoMember(37, IsRequired = false, Name="inContestGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string inContestGraphic
    {
      get { return _inContestGraphic; }
      set { _inContestGraphic = value; }
    }
    [ProtoMember(38, IsRequired = false, Name="enrolledGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string enrolledGraphic
    {
      get { return _enrolledGraphic; }
      set { _enrolledGraphic = value; }
    }
    [ProtoMember(39, IsRequired = false, Name="contestRewardRequired", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string contestRewardRequired
    {
      get { return _contestRewardRequired; }
      set { _contestRewardRequired = value; }
    }
    [ProtoMember(40, IsRequired = false, Name="newsFeedRef", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string newsFeedRef
    {
      get { return _newsFeedRef; }
      set { _newsFeedRef = value; }
    }
    [ProtoMember(41, IsRequired = false, Name="loseTextKey", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string loseTextKey
    {
      get { return _loseTextKey; }
      set { _loseTextKey = value; }
    }
    [ProtoMember(42, IsRequired = false, Name="welcomeTitle", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string welcomeTitle
    {
      get { return _welcomeTitle; }
      set { _welcomeTitle = value; }
    }
    [ProtoMember(43, IsRequired = false, Name="welcomeSubtitle", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string welcomeSubtitle
    {
      get { return _welcomeSubtitle; }
      set { _welcomeSubtitle = value; }
    }
    [ProtoMember(44, IsRequired = false, Name="rewardsToShow", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardsToShow
    {
      get { return _rewardsToShow; }
      set { _rewardsToShow = value; }
    }
    [ProtoMember(45, IsRequired = false, Name="leaderboardSuffix", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string leaderboardSuffix
    {
      get { return _leaderboardSuffix; }
      set { _leaderboardSuffix = value; }
    }
    [ProtoMember(46, IsRequired = false, Name="showGlobalLeaderboard", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string showGlobalLeaderboard
    {
      get { return _showGlobalLeaderboard; }
      set { _showGlobalLeaderboard = value; }
    }
    [ProtoMember(47, IsRequired = false, Name="shortName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string shortName
    {
      get { return _shortName; }
      set { _shortName = value; }
    }
    [ProtoMember(48, IsRequired = false, Name="explainKey", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string explainKey
    {
      get { return _explainKey; }
      set { _explainKey = value; }
    }
    [ProtoMember(49, IsRequired = false, Name="roomLeaderboardGraphic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string roomLeaderboardGraphic
    {
      get { return _roomLeaderboardGraphic; }
      set { _roomLeaderboardGraphic = value; }
    }
    [ProtoMember(50, IsRequired = false, Name="preContestHudCountdownText", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string preContestHudCountdownText
    {
      get { return _preContestHudCountdownText; }
      set { _preContestHudCountdownText = value; }
    }
    [ProtoMember(51, IsRequired = false, Name="protectionControlName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string protectionControlName
    {
      get { return _protectionControlName; }
      set { _protectionControlName = value; }
    }
    /// <summary>
    /// The only optional numeric member of ContestTemplate. Because 0 is both its initializer and
    /// its DefaultValue, a 0 is never sent, and a reader missing tag 52 gets 0.
    /// </summary>
    [ProtoMember(52, IsRequired = false, Name="rewardDurationMinutes", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int rewardDurationMinutes
    {
      get { return _rewardDurationMinutes; }
      set { _rewardDurationMinutes = value; }
    }
    [ProtoMember(53, IsRequired = false, Name="enrollContestHudCountdownText", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string enrollContestHudCountdownText
    {
      get { return _enrollContestHudCountdownText; }
      set { _enrollContestHudCountdownText = value; }
    }
    [ProtoMember(54, IsRequired = false, Name="territoryId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string territoryId
    {
      get { return _territoryId; }
      set { _territoryId = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
    /// store. Passing extensionObject by ref lets Extensible create the store on first use when
    /// createIfMissing is true, and reuse it afterwards.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One reward entry of a contest, as held in ContestTemplate.rewards. Only id is required; the
  /// numeric members default to 0 and the strings to empty, so an entry written with just an id
  /// reads back with those defaults.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ContestRewardTemplate")]
  public class ContestRewardTemplate : IExtensible
  {
    private string _id;
    private string _rewardType = "";
    private int _pointsThreshold = (int)0;
    private string _rewardObject = "";
    private string _contestId = "";
    private string _baseSprite = "";
    private string _rewardNameKey = "";
    private string _rewardDescKey = "";
    private string _rewardImage = "";
    private int _rewardQuantity = (int)0;
    private int _rewardTimeDays = (int)0;
    private string _leaderboardPositionRange = "";
    private int _claimTimeExpiryDays = (int)0;
    private IExtension extensionObject;
    /// <summary>
    /// The only required member here. It has no initializer, so it is null on a fresh instance and
    /// is written on every serialization.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name="rewardType", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    /// <summary>
    /// Signed varint like the other ints here. Since 0 is the default and is not written, a
    /// threshold of 0 looks the same on the wire as an unset one.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name="pointsThreshold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int pointsThreshold
    {
      get { return _pointsThreshold; }
      set { _pointsThreshold = value; }
    }
    [ProtoMember(4, IsRequired = false, Name="rewardObject", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardObject
    {
      get { return _rewardObject; }
      set { _rewardObject = value; }
    }
    [ProtoMember(5, IsRequired = false, Name="contestId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    /// <summary>
    /// No member uses tag 6, so data under tag 6 goes to the extension object; numbering continues
    /// at 7.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name="baseSprite", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string baseSprite
    {
      get { return _baseSprite; }
      set { _baseSprite = value; }
    }
    [ProtoMember(8, IsRequired = false, Name="rewardNameKey", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardNameKey
    {
      get { return _rewardNameKey; }
      set { _rewardNameKey = value; }
    }
    [ProtoMember(9, IsRequired = false, Name="rewardDescKey", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardDescKey
    {
      get { return _rewardDescKey; }
      set { _rewardDescKey = value; }
    }
    [ProtoMember(10, IsRequired = false, Name="rewardImage", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string rewardImage
    {
      get { return _rewardImage; }
      set { _rewardImage = value; }
    }
    [ProtoMember(11, IsRequired = false, Name="rewardQuantity", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int rewardQuantity
    {
      get { return _rewardQuantity; }
      set { _rewardQuantity = value; }
    }
    [ProtoMember(12, IsRequired = false, Name="rewardTimeDays", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int rewardTimeDays
    {
      get { return _rewardTimeDays; }
      set { _rewardTimeDays = value; }
    }
    /// <summary>
    /// Kept as a free-form string; this class does no parsing of the range.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name="leaderboardPositionRange", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string leaderboardPositionRange
    {
      get { return _leaderboardPositionRange; }
      set { _leaderboardPositionRange = value; }
    }
    [ProtoMember(14, IsRequired = false, Name="claimTimeExpiryDays", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int claimTimeExpiryDays
    {
      get { return _claimTimeExpiryDays; }
      set { _claimTimeExpiryDays = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Contest progress message in which all six members are required, so each is written every time
  /// even when zero. _contestId has no initializer and stays null until set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ContestTO")]
  public class ContestTO : IExtensible
  {
    private string _contestId;
    private long _enrollTime;
    private int _maxScore;
    private int _score;
    private long _endTime;
    private ContestStatusTO _status;
    private IExtension extensionObject;
    [ProtoMember(1, IsRequired = true, Name="contestId", DataFormat = DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    [ProtoMember(2, IsRequired = true, Name="enrollTime", DataFormat = DataFormat.TwosComplement)]
    public long enrollTime
    {
      get { return _enrollTime; }
      set { _enrollTime = value; }
    }
    [ProtoMember(3, IsRequired = true, Name="maxScore", DataFormat = DataFormat.TwosComplement)]
    public int maxScore
    {
      get { return _maxScore; }
      set { _maxScore = value; }
    }
    [ProtoMember(4, IsRequired = true, Name="score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    [ProtoMember(5, IsRequired = true, Name="endTime", DataFormat = DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// The enum is written as a varint of its underlying integer value under tag 6. Renumbering
    /// ContestStatusTO members would change what already-encoded data reads back as.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name="status", DataFormat = DataFormat.TwosComplement)]
    public ContestStatusTO status
    {
      get { return _status; }
      set { _status = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Claim state for one reward, referenced by rewardRefId. Its two members use tags 1 and 20, and
  /// nothing in between is declared, so tags 2 to 19 from a sender land in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ContestThresholdRewardTO")]
  public class ContestThresholdRewardTO : IExtensible
  {
    private string _rewardRefId;
    private bool _claimed = (bool)false;
    private IExtension extensionObject;
    [ProtoMember(1, IsRequired = true, Name="rewardRefId", DataFormat = DataFormat.Default)]
    public string rewardRefId
    {
      get { return _rewardRefId; }
      set { _rewardRefId = value; }
    }
    /// <summary>
    /// Defaults to false, so an unclaimed reward omits tag 20 entirely and only true is written; a
    /// reader missing the tag sees false.
    /// </summary>
    [ProtoMember(20, IsRequired = false, Name="claimed", DataFormat = DataFormat.Default)]
    [DefaultValue(false)]
    public bool claimed
    {
      get { return _claimed; }
      set { _claimed = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
