/*
 * Describes the outcome of one attack as a protobuf-net message: who attacked whom and when,
 * damage, trophy and war-point counts before and after, resources and collectables taken, hero
 * damage, traps left, skill progress and version strings. Each property wraps a private field and
 * maps to a fixed tag. Lists are get-only and filled in place, while scalars go through setters.
 * Members marked IsRequired are written even at their default, and optional ones are skipped when
 * they equal their DefaultValue, so the field initializers are what a reader sees for any absent
 * tag.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleResultTO")]
  public class BattleResultTO : global::ProtoBuf.IExtensible
  {
    public BattleResultTO() {}
    
    /// <summary>
    /// There is no initializer and no DefaultValue, so a new instance holds null here until a
    /// caller sets it; it is a required member under tag 1.
    /// </summary>
    private string _defenderClide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defenderClide
    {
      get { return _defenderClide; }
      set { _defenderClide = value; }
    }
  
    /// <summary>
    /// Declared second but tagged 6: the tag number, not the order of members, identifies a field
    /// on the wire, so members can be reordered freely while changing a tag breaks existing
    /// payloads.
    /// </summary>
    private string _sequenceTime = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sequenceTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sequenceTime
    {
      get { return _sequenceTime; }
      set { _sequenceTime = value; }
    }
  
    /// <summary>
    /// Because it is required, the value is written even when it is 0; TwosComplement stores it as
    /// a plain varint, in which any negative value takes ten bytes.
    /// </summary>
    private long _attackTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long attackTime
    {
      get { return _attackTime; }
      set { _attackTime = value; }
    }
  
    private string _attackerClide;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attackerClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attackerClide
    {
      get { return _attackerClide; }
      set { _attackerClide = value; }
    }
  
    private string _attackerName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attackerName
    {
      get { return _attackerName; }
      set { _attackerName = value; }
    }
  
    /// <summary>
    /// The setter accepts any int without a range check, and the value is sent as given.
    /// </summary>
    private int _damagePercent;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"damagePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int damagePercent
    {
      get { return _damagePercent; }
      set { _damagePercent = value; }
    }
  
    /// <summary>
    /// The empty string is the default, so a result with no id set sends nothing for tag 11, and a
    /// reader gets an empty string, not null.
    /// </summary>
    private string _stolenCollectableId = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"stolenCollectableId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stolenCollectableId
    {
      get { return _stolenCollectableId; }
      set { _stolenCollectableId = value; }
    }
  
    /// <summary>
    /// false is the default and is omitted, so only true is actually written under tag 12.
    /// </summary>
    private bool _collectableWasStolen = false;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"collectableWasStolen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool collectableWasStolen
    {
      get { return _collectableWasStolen; }
      set { _collectableWasStolen = value; }
    }
  
    /// <summary>
    /// The tags jump from 12 to 31; tags 7 to 10 and 13 to 30 are not declared here, so incoming
    /// data under those numbers lands in the extension object. The trophy counts from here on
    /// default to 0 and are skipped when 0: for example, attackTrophiesEarned = 0 sends no bytes
    /// for tag 31 and reads back as 0, so an explicit 0 cannot be told from an unset field.
    /// </summary>
    private int _attackTrophiesEarned = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"attackTrophiesEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackTrophiesEarned
    {
      get { return _attackTrophiesEarned; }
      set { _attackTrophiesEarned = value; }
    }
  
    private int _defendTrophiesEarned = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"defendTrophiesEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defendTrophiesEarned
    {
      get { return _defendTrophiesEarned; }
      set { _defendTrophiesEarned = value; }
    }
  
    private int _attackTrophiesBefore = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"attackTrophiesBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackTrophiesBefore
    {
      get { return _attackTrophiesBefore; }
      set { _attackTrophiesBefore = value; }
    }
  
    private int _defendTrophiesBefore = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"defendTrophiesBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defendTrophiesBefore
    {
      get { return _defendTrophiesBefore; }
      set { _defendTrophiesBefore = value; }
    }
  
    /// <summary>
    /// The bool members initialized with default(bool) follow the same rule as the false defaults
    /// above: only true is written.
    /// </summary>
    private bool _attackDonatedTroopsUsed = default(bool);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"attackDonatedTroopsUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool attackDonatedTroopsUsed
    {
      get { return _attackDonatedTroopsUsed; }
      set { _attackDonatedTroopsUsed = value; }
    }
  
    private bool _defenceDonatedTroopsUsed = default(bool);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"defenceDonatedTroopsUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool defenceDonatedTroopsUsed
    {
      get { return _defenceDonatedTroopsUsed; }
      set { _defenceDonatedTroopsUsed = value; }
    }
  
    private bool _castleDestroyed = default(bool);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"castleDestroyed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool castleDestroyed
    {
      get { return _castleDestroyed; }
      set { _castleDestroyed = value; }
    }
  
    /// <summary>
    /// Each BuildingTheftTO becomes its own tag-39 sub-message. Reading appends to this existing
    /// list rather than replacing it, so merging a payload into an instance that already holds
    /// elements keeps the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO> _stolenSolid = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO>();
    [global::ProtoBuf.ProtoMember(39, Name=@"stolenSolid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO> stolenSolid {
      get { return _stolenSolid; }
    }
  
    /// <summary>
    /// This has the same shape as stolenSolid but uses tag 40; the two lists are independent and
    /// may differ in length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO> _stolenLiquid = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO>();
    [global::ProtoBuf.ProtoMember(40, Name=@"stolenLiquid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingTheftTO> stolenLiquid {
      get { return _stolenLiquid; }
    }
  
    /// <summary>
    /// This is null by default and omitted when null, so a reader that receives no tag 41 sees null
    /// and must check before use.
    /// </summary>
    private com.torvinex.panda.proto.TrapRemainingListTO _trapsRemaining = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"trapsRemaining", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.TrapRemainingListTO trapsRemaining
    {
      get { return _trapsRemaining; }
      set { _trapsRemaining = value; }
    }
  
    /// <summary>
    /// This is a separate member from BattleReplayTO.replayId despite the similar name; here it
    /// uses tag 42 and defaults to an empty string.
    /// </summary>
    private string _replayID = "";
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"replayID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string replayID
    {
      get { return _replayID; }
      set { _replayID = value; }
    }
  
    private bool _revenged = default(bool);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"revenged", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool revenged
    {
      get { return _revenged; }
      set { _revenged = value; }
    }
  
    /// <summary>
    /// No packed encoding is requested, so each int is written as its own tag-44 varint; an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buildingsDestroyed = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(44, Name=@"buildingsDestroyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buildingsDestroyed {
      get { return _buildingsDestroyed; }
    }
  
    /// <summary>
    /// contentVersion and clientVersion are free-form strings with empty defaults; nothing in this
    /// class parses or compares them.
    /// </summary>
    private string _contentVersion = "";
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"contentVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contentVersion
    {
      get { return _contentVersion; }
      set { _contentVersion = value; }
    }
  
    private string _clientVersion = "";
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientVersion
    {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }
  
    private string _attackerClanId = "";
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"attackerClanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string attackerClanId
    {
      get { return _attackerClanId; }
      set { _attackerClanId = value; }
    }
  
    private string _attackerClanName = "";
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"attackerClanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string attackerClanName
    {
      get { return _attackerClanName; }
      set { _attackerClanName = value; }
    }
  
    /// <summary>
    /// This nested message is null unless set; when present, it is written as a length-delimited
    /// sub-message under tag 49.
    /// </summary>
    private com.torvinex.panda.proto.ClanFlagSettingTO _attackerClanFlag = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"attackerClanFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.ClanFlagSettingTO attackerClanFlag
    {
      get { return _attackerClanFlag; }
      set { _attackerClanFlag = value; }
    }
  
    private bool _bonusTroopUsed = false;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"bonusTroopUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool bonusTroopUsed
    {
      get { return _bonusTroopUsed; }
      set { _bonusTroopUsed = value; }
    }
  
    /// <summary>
    /// Repeated SpentTroopTypeTO entries under tag 51 are appended in place on read, like the other
    /// lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO> _troopsSpent = new global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO>();
    [global::ProtoBuf.ProtoMember(51, Name=@"troopsSpent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO> troopsSpent {
      get { return _troopsSpent; }
    }
  
    /// <summary>
    /// The war-point members use (int)0 where the trophy members use default(int). Both mean 0, so
    /// they behave the same way: 0 is omitted on write and restored by the initializer on read.
    /// </summary>
    private int _attackWarPointsEarned = (int)0;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"attackWarPointsEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackWarPointsEarned
    {
      get { return _attackWarPointsEarned; }
      set { _attackWarPointsEarned = value; }
    }
  
    private int _defendWarPointsEarned = (int)0;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"defendWarPointsEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int defendWarPointsEarned
    {
      get { return _defendWarPointsEarned; }
      set { _defendWarPointsEarned = value; }
    }
  
    private int _attackWarPointsBefore = (int)0;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"attackWarPointsBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackWarPointsBefore
    {
      get { return _attackWarPointsBefore; }
      set { _attackWarPointsBefore = value; }
    }
  
    private int _defendWarPointsBefore = (int)0;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"defendWarPointsBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int defendWarPointsBefore
    {
      get { return _defendWarPointsBefore; }
      set { _defendWarPointsBefore = value; }
    }
  
    /// <summary>
    /// A missing tag 56 reads back as 0; as with attackTime, a negative value costs ten bytes in
    /// TwosComplement form.
    /// </summary>
    private long _contentTime = (long)0;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"contentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long contentTime
    {
      get { return _contentTime; }
      set { _contentTime = value; }
    }
  
    /// <summary>
    /// The default is -1, not 0, so a result that never set this field reads back as -1, while an
    /// explicit 0 differs from the default and is written. For example, setting 0 sends tag 57 with
    /// value 0, and leaving it at -1 sends nothing. The initializer and DefaultValue must both stay
    /// -1, or a -1 would be dropped on write yet read back as something else.
    /// </summary>
    private int _liquidStolenFromDefender = (int)-1;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"liquidStolenFromDefender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int liquidStolenFromDefender
    {
      get { return _liquidStolenFromDefender; }
      set { _liquidStolenFromDefender = value; }
    }
  
    /// <summary>
    /// This follows the same -1 default and rules as liquidStolenFromDefender, under tag 58.
    /// </summary>
    private int _solidStolenFromDefender = (int)-1;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"solidStolenFromDefender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int solidStolenFromDefender
    {
      get { return _solidStolenFromDefender; }
      set { _solidStolenFromDefender = value; }
    }
  
    /// <summary>
    /// There are two separate HeroDamageTO lists, one per side, under tags 59 and 60; each is
    /// filled in place on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> _defenderHeroDamage = new global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO>();
    [global::ProtoBuf.ProtoMember(59, Name=@"defenderHeroDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> defenderHeroDamage {
      get { return _defenderHeroDamage; }
    }
  
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> _attackerHeroDamage = new global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO>();
    [global::ProtoBuf.ProtoMember(60, Name=@"attackerHeroDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> attackerHeroDamage {
      get { return _attackerHeroDamage; }
    }
  
    /// <summary>
    /// A castle level of 0 is the default and is not written, so a reader sees 0 for an absent tag
    /// 61.
    /// </summary>
    private int _defenderCastleLevel = (int)0;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"defenderCastleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int defenderCastleLevel
    {
      get { return _defenderCastleLevel; }
      set { _defenderCastleLevel = value; }
    }
  
    private string _territoryNodeId = "";
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"territoryNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string territoryNodeId
    {
      get { return _territoryNodeId; }
      set { _territoryNodeId = value; }
    }
  
    /// <summary>
    /// Skill XP and skill points are kept as before/after pairs in tags 63 to 66. The class does
    /// not check that after is at least before, nor derive one value from the other.
    /// </summary>
    private int _attackerSkillXpAfter = (int)0;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"attackerSkillXpAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackerSkillXpAfter
    {
      get { return _attackerSkillXpAfter; }
      set { _attackerSkillXpAfter = value; }
    }
  
    private int _attackerSkillXpBefore = (int)0;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"attackerSkillXpBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackerSkillXpBefore
    {
      get { return _attackerSkillXpBefore; }
      set { _attackerSkillXpBefore = value; }
    }
  
    private int _attackerSkillPointsBefore = (int)0;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"attackerSkillPointsBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackerSkillPointsBefore
    {
      get { return _attackerSkillPointsBefore; }
      set { _attackerSkillPointsBefore = value; }
    }
  
    private int _attackerSkillPointsAfter = (int)0;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"attackerSkillPointsAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int attackerSkillPointsAfter
    {
      get { return _attackerSkillPointsAfter; }
      set { _attackerSkillPointsAfter = value; }
    }
    /// <summary>
    /// Keeps fields with tags not declared above, such as the unused gaps, so a read-then-write
    /// round trip preserves them; it is created lazily only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
