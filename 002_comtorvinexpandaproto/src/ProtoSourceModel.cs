/*
 * Defines protobuf-net message contracts that are plain data holders with no logic beyond getters
 * and setters. Each class keeps private backing fields behind public properties tagged with a wire
 * field number and an encoding, plus an extension slot for fields this code does not declare.
 * Messages nest: the shared-queue audit change repeats PayToSkipProduction, and PlayerRivalTO
 * embeds a PlayerStateTO and lists of WeaponBonusTO and PersonalPerkTO. The field numbers, data
 * formats and default values together fix the binary layout, so the peer that reads or writes
 * these bytes must use the same numbering.
 */
namespace com.torvinex.panda.proto {
  /// <summary>
  /// The contract Name only labels the message in schemas; the binary form carries field numbers
  /// alone, so renaming a class or property leaves its encoded bytes unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayToSkipProduction")]
  public class PayToSkipProduction : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both fields are required ints, so the serializer writes them even when they are 0. A freshly
    /// built message therefore still emits two small varints rather than nothing.
    /// </summary>
    private int _productionBuildingId;
    private int _timeToSkip;
    /// <summary>
    /// TwosComplement means a plain varint, so negatives are costly: 5 fits in one byte, but -1
    /// takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId
    {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timeToSkip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeToSkip
    {
      get { return _timeToSkip; }
      set { _timeToSkip = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that have no matching member here, so they can be written
    /// back out unchanged; it stays null until the serializer asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface implementation that hands the shared slot to protobuf-net's helper, which
    /// allocates the extension store on first use only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries the same building id and skip time as PayToSkipProduction, under the same numbers 1
  /// and 2, and adds the premium amount as field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayToSkipProductionQueueAuditChange")]
  public class PayToSkipProductionQueueAuditChange : global::ProtoBuf.IExtensible
  {
    private int _productionBuildingId;
    private int _timeToSkip;
    private int _premiumSpend;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId
    {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timeToSkip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeToSkip
    {
      get { return _timeToSkip; }
      set { _timeToSkip = value; }
    }
    /// <summary>
    /// premiumSpend is field 3 here but field 2 in the shared-queue variant below, so code that
    /// copies between the two classes must map by property, not by number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"premiumSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int premiumSpend
    {
      get { return _premiumSpend; }
      set { _premiumSpend = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Groups several PayToSkipProduction entries under one premium total; each list element is
  /// encoded as its own embedded message under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayToSkipSharedProductionQueueAuditChange")]
  public class PayToSkipSharedProductionQueueAuditChange : global::ProtoBuf.IExtensible
  {
    private int _premiumSpend;
    /// <summary>
    /// The list is created once and exposed without a setter, so the serializer fills this instance
    /// in place; calling Clear before reusing an object keeps stale entries from earlier loads out
    /// of it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PayToSkipProduction> _productionBuildings = new global::System.Collections.Generic.List<PayToSkipProduction>();
    /// <summary>
    /// The member has no IsRequired setting because it is repeated. An empty list writes no bytes,
    /// and reading back two entries yields Count 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"productionBuildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PayToSkipProduction> productionBuildings
    {
      get { return _productionBuildings; }
    }
  
    /// <summary>
    /// Required, so a premium of 0 is still written, unlike the optional members elsewhere that are
    /// skipped at their default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"premiumSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int premiumSpend
    {
      get { return _premiumSpend; }
      set { _premiumSpend = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds a template record whose only required member is id; the other four strings are optional
  /// and default to empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalPerkBranchTemplate")]
  public class PersonalPerkBranchTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// id has no initializer and starts null, unlike the optional strings, which start as empty
    /// strings.
    /// </summary>
    private string _id;
    /// <summary>
    /// The initializer matches the DefaultValue below, so an object that was never set and one
    /// decoded from bytes lacking field 2 both read as "", and serializing either writes nothing
    /// for this field.
    /// </summary>
    private string _tiers = "";
    private string _highlightColor = "";
    private string _largeImage = "";
    private string _smallImage = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// With IsRequired false and DefaultValue "", protobuf-net omits this field whenever it equals
    /// "". A value of "x" is written, while "" is dropped and comes back as "" on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tiers
    {
      get { return _tiers; }
      set { _tiers = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"highlightColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string highlightColor
    {
      get { return _highlightColor; }
      set { _highlightColor = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"largeImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string largeImage
    {
      get { return _largeImage; }
      set { _largeImage = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"smallImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string smallImage
    {
      get { return _smallImage; }
      set { _smallImage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Template whose optional members each carry a default; most of them are skipped on the wire
  /// while they keep it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalPerkDiffTemplate")]
  public class PersonalPerkDiffTemplate : global::ProtoBuf.IExtensible
  {
    private string _id;
    private string _type = "";
    private int _level = 0;
    private string _group = "";
    private string _refType = "";
    private string _refId = "";
    private string _refProperty = "";
    /// <summary>
    /// multiplier starts at 1 and its DefaultValue is 1f, so 1 is the value that is left off the
    /// wire; 0 is written. A reader that decodes a message without field 8 gets 1, not 0.
    /// </summary>
    private float _multiplier = 1;
    /// <summary>
    /// constant starts at 0 and is omitted at 0f; together with multiplier's default of 1, an
    /// untouched object serializes neither field.
    /// </summary>
    private float _constant = 0;
    private string _value = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// level is an optional int, encoded as a varint and omitted at 0; a level of 3 costs one tag
    /// byte plus one value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string group
    {
      get { return _group; }
      set { _group = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string refType
    {
      get { return _refType; }
      set { _refType = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string refProperty
    {
      get { return _refProperty; }
      set { _refProperty = value; }
    }
    /// <summary>
    /// FixedSize puts a float on the wire as exactly four bytes, whatever its value, rather than as
    /// a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float multiplier
    {
      get { return _multiplier; }
      set { _multiplier = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"constant", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float constant
    {
      get { return _constant; }
      set { _constant = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string value
    {
      get { return _value; }
      // Inside this setter, value means the incoming argument, not the property, so the assignment
      // stores the caller's string; replacing it with this.value would call the setter again and
      // recurse.
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Template with one required id and four optional members, two strings and two ints; every
  /// optional member defaults to "" or 0 and is omitted when it holds that value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalPerkTierTemplate")]
  public class PersonalPerkTierTemplate : global::ProtoBuf.IExtensible
  {
    private string _id;
    private string _perkTypes = "";
    /// <summary>
    /// Both ints default to 0, and the initializers match their DefaultValue attributes, so a zero
    /// never reaches the wire.
    /// </summary>
    private int _pointsRequired = 0;
    private int _costPerLevel = 0;
    private string _perkIcons = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"perkTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string perkTypes
    {
      get { return _perkTypes; }
      set { _perkTypes = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pointsRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pointsRequired
    {
      get { return _pointsRequired; }
      set { _pointsRequired = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costPerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int costPerLevel
    {
      get { return _costPerLevel; }
      set { _costPerLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"perkIcons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string perkIcons
    {
      get { return _perkIcons; }
      set { _perkIcons = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Pairs a type string with a level, both required, so an entry is always written with both
  /// fields; it is the element type of PlayerRivalTO.personalPerks.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalPerkTO")]
  public class PersonalPerkTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// type starts null; nothing here guards against serializing an entry before it is set.
    /// </summary>
    private string _type;
    private int _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds two required string ids plus a repeated list of reward id strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalTournamentEndNotificationTO")]
  public class PersonalTournamentEndNotificationTO : global::ProtoBuf.IExtensible
  {
    private string _contestId;
    private string _tournamentRoomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tournamentRoomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tournamentRoomId
    {
      get { return _tournamentRoomId; }
      set { _tournamentRoomId = value; }
    }
    /// <summary>
    /// The reward list is readonly and created once, so decoding adds to this instance; merging a
    /// second payload into the same object appends its ids after the ones already held.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _rewardIds = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each string in the list becomes its own field-3 entry in list order, so three ids produce
    /// three entries and an empty list produces none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"rewardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> rewardIds
    {
      get { return _rewardIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Requires an id and two int coordinates; the four trailing strings are optional and omitted
  /// while empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlacedEntityTO")]
  public class PlacedEntityTO : global::ProtoBuf.IExtensible
  {
    private string _id;
    private int _x;
    private int _y;
    private string _trigger = "";
    private string _flag = "";
    private string _macros = "";
    private string _variationId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// x and y are required varints, so a position of (0, 0) is still written; negative coordinates
    /// take ten bytes each under this encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string trigger
    {
      get { return _trigger; }
      set { _trigger = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"macros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string macros
    {
      get { return _macros; }
      set { _macros = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"variationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string variationId
    {
      get { return _variationId; }
      set { _variationId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Pairs the string clide with a required 64-bit activity value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerOnlineStatusTO")]
  public class PlayerOnlineStatusTO : global::ProtoBuf.IExtensible
  {
    private string _clide;
    private long _lastActivity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    /// <summary>
    /// lastActivity is a long encoded as a varint, so large positive values take more bytes, up to
    /// ten for the widest.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastActivity
    {
      get { return _lastActivity; }
      set { _lastActivity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Combines a required embedded PlayerStateTO and four required int amounts with many optional
  /// tuning values, two repeated lists, and version and formula flags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerRivalTO")]
  public class PlayerRivalTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The embedded player state is required, so it is written as a nested message whenever the
    /// object is serialized; it starts null and is not created here.
    /// </summary>
    private PlayerStateTO _playerState;
    private int _attackerHonourGain;
    /// <summary>
    /// attackerhonourLoss keeps its lower-case h in both the property and the contract Name, so
    /// code that looks it up by name must match that spelling.
    /// </summary>
    private int _attackerhonourLoss;
    private int _attackerWarPointGain;
    private int _attackerWarPointLoss;
    /// <summary>
    /// The four floats start at 0 and are omitted at 0f; each non-zero one costs four bytes plus
    /// its tag.
    /// </summary>
    private float _ltRatio = 0;
    private float _ltCushion = 0;
    private float _attackPower = 0;
    private float _defencePower = 0;
    /// <summary>
    /// ghost and validation are optional bools omitted while false, so only true values are
    /// written.
    /// </summary>
    private bool _ghost = false;
    private int _defenderCombatScoreDefence = 0;
    private bool _validation = false;
    private int _defenderCastleLevel = 0;
    /// <summary>
    /// warPointByFormula defaults to true, the reverse of the other bools: true is left off the
    /// wire, and only false is written. A reader that gets no field 15 sees true.
    /// </summary>
    private bool _warPointByFormula = true;
    private int _attackerMaximumSkillXpGain = 0;
    /// <summary>
    /// currentPerksVersion starts at 1 and is omitted at 1; a message that lacks field 18 decodes
    /// as version 1.
    /// </summary>
    private int _currentPerksVersion = 1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerStateTO playerState
    {
      get { return _playerState; }
      set { _playerState = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackerHonourGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackerHonourGain
    {
      get { return _attackerHonourGain; }
      set { _attackerHonourGain = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attackerhonourLoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackerhonourLoss
    {
      get { return _attackerhonourLoss; }
      set { _attackerhonourLoss = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attackerWarPointGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackerWarPointGain
    {
      get { return _attackerWarPointGain; }
      set { _attackerWarPointGain = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"attackerWarPointLoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackerWarPointLoss
    {
      get { return _attackerWarPointLoss; }
      set { _attackerWarPointLoss = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ltRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float ltRatio
    {
      get { return _ltRatio; }
      set { _ltRatio = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ltCushion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float ltCushion
    {
      get { return _ltCushion; }
      set { _ltCushion = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackPower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float attackPower
    {
      get { return _attackPower; }
      set { _attackPower = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defencePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float defencePower
    {
      get { return _defencePower; }
      set { _defencePower = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ghost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool ghost
    {
      get { return _ghost; }
      set { _ghost = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"defenderCombatScoreDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int defenderCombatScoreDefence
    {
      get { return _defenderCombatScoreDefence; }
      set { _defenderCombatScoreDefence = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"validation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool validation
    {
      get { return _validation; }
      set { _validation = value; }
    }
    /// <summary>
    /// The weapon bonus list sits between fields 12 and 14 but takes number 13; the wire order
    /// follows field numbers, not where the list is declared, and the list is filled in place on
    /// read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeaponBonusTO> _weaponBonus = new global::System.Collections.Generic.List<WeaponBonusTO>();
    [global::ProtoBuf.ProtoMember(13, Name=@"weaponBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeaponBonusTO> weaponBonus
    {
      get { return _weaponBonus; }
    }
  
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"defenderCastleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int defenderCastleLevel
    {
      get { return _defenderCastleLevel; }
      set { _defenderCastleLevel = value; }
    }
    /// <summary>
    /// Because the default is true, decoding into an object whose flag was set false earlier leaves
    /// it false when the payload omits field 15, since absent fields are not reset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"warPointByFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool warPointByFormula
    {
      get { return _warPointByFormula; }
      set { _warPointByFormula = value; }
    }
    /// <summary>
    /// Holds PersonalPerkTO entries under field 16; like the other lists it is get-only and grows
    /// on each decode into the same object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PersonalPerkTO> _personalPerks = new global::System.Collections.Generic.List<PersonalPerkTO>();
    [global::ProtoBuf.ProtoMember(16, Name=@"personalPerks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PersonalPerkTO> personalPerks
    {
      get { return _personalPerks; }
    }
  
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"attackerMaximumSkillXpGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int attackerMaximumSkillXpGain
    {
      get { return _attackerMaximumSkillXpGain; }
      set { _attackerMaximumSkillXpGain = value; }
    }
    /// <summary>
    /// Changing this DefaultValue or its initializer alone would make the two disagree, so an
    /// untouched object and a decoded one missing field 18 would no longer match; change both
    /// together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"currentPerksVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(1)]
    public int currentPerksVersion
    {
      get { return _currentPerksVersion; }
      set { _currentPerksVersion = value; }
    }
    /// <summary>
    /// Keeps any fields beyond 18 that a newer sender includes, so passing a rival through this
    /// code and re-serializing it keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
