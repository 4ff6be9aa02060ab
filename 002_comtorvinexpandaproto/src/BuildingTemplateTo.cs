/*
 * Describes one building template as a protocol-buffer message through protobuf-net. Each public
 * property wraps a private field, and its ProtoMember number, from 1 to 58, is that field's
 * identity on the wire. Deserializing builds the object with its parameterless constructor, so the
 * field initializers run first and any field missing from the input keeps its initializer. Each
 * optional member pairs its initializer with a DefaultValue attribute, so a value equal to the
 * default is left off the wire. Fields with tags this class doesn't declare are held in the
 * extension object so they can be written out again.
 */
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  /// <summary>
  /// Also marks the type for .NET runtime serialization, which works on the private fields and
  /// ignores the ProtoBuf attributes.
  /// </summary>
  [System.Serializable]
  [ProtoContract(Name = "BuildingTemplateTo")]
  public class BuildingTemplateTo : IExtensible {
    /// <summary>
    /// Tag 1 is the only member of this class marked IsRequired, so the DefaultValue skip that the
    /// optional members use doesn't apply to it. The nested EntityTemplateTo is written as a
    /// length-prefixed embedded message holding that type's own fields.
    /// </summary>
    private EntityTemplateTo _entityTo = default(EntityTemplateTo);
    /// <summary>
    /// The Name here only labels the field in schema output. Renaming the C# property leaves the
    /// wire format unchanged, but changing the number 1 breaks data already written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "entityTo", DataFormat = DataFormat.Default)]
    public EntityTemplateTo entityTo {
      // The getters and setters in this class store and return values as they are, with no checks,
      // so a setter accepts any value its type allows.
      get {
        return _entityTo;
      }
      set {
        _entityTo = value;
      }
    }
    /// <summary>
    /// Every string member here follows one rule: the initializer and DefaultValue are both the
    /// empty string, so an empty value is not written and a reader that never sees tag 2 keeps the
    /// empty string. A null set through the setter is also not written, so it comes back as empty
    /// after a round trip.
    /// </summary>
    private string _projectileId = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = "projectileId", DataFormat = DataFormat.Default)]
    public string projectileId {
      get {
        return _projectileId;
      }
      set {
        _projectileId = value;
      }
    }
    private string _category = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = "category", DataFormat = DataFormat.Default)]
    public string category {
      get {
        return _category;
      }
      set {
        _category = value;
      }
    }
    private string _shopCategory = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name = "shopCategory", DataFormat = DataFormat.Default)]
    public string shopCategory {
      get {
        return _shopCategory;
      }
      set {
        _shopCategory = value;
      }
    }
    private string _storageResource = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = "storageResource", DataFormat = DataFormat.Default)]
    public string storageResource {
      get {
        return _storageResource;
      }
      set {
        _storageResource = value;
      }
    }
    private string _productionResource = "";
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name = "productionResource", DataFormat = DataFormat.Default)]
    public string productionResource {
      get {
        return _productionResource;
      }
      set {
        _productionResource = value;
      }
    }
    /// <summary>
    /// Floats use FixedSize, the 32-bit wire type. Any value other than the default 0 costs four
    /// bytes plus its key, whether it is 0.5 or 1e6, while exactly 0 matches DefaultValue and is
    /// omitted.
    /// </summary>
    private float _resourceProductionPerSec = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(7, IsRequired = false, Name = "resourceProductionPerSec", DataFormat = DataFormat.FixedSize)]
    public float resourceProductionPerSec {
      get {
        return _resourceProductionPerSec;
      }
      set {
        _resourceProductionPerSec = value;
      }
    }
    /// <summary>
    /// Ints use TwosComplement, a varint that stores seven bits per byte. So 100 takes one byte and
    /// 300 takes two, while any negative value is sign-extended to 64 bits and takes ten bytes.
    /// Zero equals the default and is not written.
    /// </summary>
    private int _resourceStorage = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name = "resourceStorage", DataFormat = DataFormat.TwosComplement)]
    public int resourceStorage {
      get {
        return _resourceStorage;
      }
      set {
        _resourceStorage = value;
      }
    }
    private int _buildSec = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name = "buildSec", DataFormat = DataFormat.TwosComplement)]
    public int buildSec {
      get {
        return _buildSec;
      }
      set {
        _buildSec = value;
      }
    }
    private int _buyLevelReq = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name = "buyLevelReq", DataFormat = DataFormat.TwosComplement)]
    public int buyLevelReq {
      get {
        return _buyLevelReq;
      }
      set {
        _buyLevelReq = value;
      }
    }
    private int _troopBuildLevel = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(11, IsRequired = false, Name = "troopBuildLevel", DataFormat = DataFormat.TwosComplement)]
    public int troopBuildLevel {
      get {
        return _troopBuildLevel;
      }
      set {
        _troopBuildLevel = value;
      }
    }
    private int _queueLength = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(12, IsRequired = false, Name = "queueLength", DataFormat = DataFormat.TwosComplement)]
    public int queueLength {
      get {
        return _queueLength;
      }
      set {
        _queueLength = value;
      }
    }
    private int _campSpaceGiven = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(13, IsRequired = false, Name = "campSpaceGiven", DataFormat = DataFormat.TwosComplement)]
    public int campSpaceGiven {
      get {
        return _campSpaceGiven;
      }
      set {
        _campSpaceGiven = value;
      }
    }
    private int _upgradeTroopLevel = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(14, IsRequired = false, Name = "upgradeTroopLevel", DataFormat = DataFormat.TwosComplement)]
    public int upgradeTroopLevel {
      get {
        return _upgradeTroopLevel;
      }
      set {
        _upgradeTroopLevel = value;
      }
    }
    private int _donatedTroopCapacity = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(15, IsRequired = false, Name = "donatedTroopCapacity", DataFormat = DataFormat.TwosComplement)]
    public int donatedTroopCapacity {
      get {
        return _donatedTroopCapacity;
      }
      set {
        _donatedTroopCapacity = value;
      }
    }
    /// <summary>
    /// This is the only non-zero default in the class, so the initializer and DefaultValue must
    /// stay equal. If only the initializer became 0.5, a sender holding 0.3 would skip the field as
    /// default, and the reader would build 0.5 instead.
    /// </summary>
    private float _walkableEdgeSize = 0.3f;
    /// <summary>
    /// From tag 16 on, each key takes two bytes instead of one. For this float, 16 shifted left
    /// three bits and combined with wire type 5 gives 133, which is above the 127 a single varint
    /// byte can carry.
    /// </summary>
    [DefaultValue(0.3f)]
    [ProtoMember(16, IsRequired = false, Name = "walkableEdgeSize", DataFormat = DataFormat.FixedSize)]
    public float walkableEdgeSize {
      get {
        return _walkableEdgeSize;
      }
      set {
        _walkableEdgeSize = value;
      }
    }
    private string _resourceToModeSwitchTo = "";
    [DefaultValue("")]
    [ProtoMember(17, IsRequired = false, Name = "resourceToModeSwitchTo", DataFormat = DataFormat.Default)]
    public string resourceToModeSwitchTo {
      get {
        return _resourceToModeSwitchTo;
      }
      set {
        _resourceToModeSwitchTo = value;
      }
    }
    private int _costToModeSwitchTo = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(18, IsRequired = false, Name = "costToModeSwitchTo", DataFormat = DataFormat.TwosComplement)]
    public int costToModeSwitchTo {
      get {
        return _costToModeSwitchTo;
      }
      set {
        _costToModeSwitchTo = value;
      }
    }
    private int _timeToModeSwitchTo = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(19, IsRequired = false, Name = "timeToModeSwitchTo", DataFormat = DataFormat.TwosComplement)]
    public int timeToModeSwitchTo {
      get {
        return _timeToModeSwitchTo;
      }
      set {
        _timeToModeSwitchTo = value;
      }
    }
    /// <summary>
    /// An index of 0 is the default, so it is omitted, and a reader can't tell it from a message
    /// without tag 20: both read as 0. The same holds for every optional int and float here.
    /// </summary>
    private int _modeIndex = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(20, IsRequired = false, Name = "modeIndex", DataFormat = DataFormat.TwosComplement)]
    public int modeIndex {
      get {
        return _modeIndex;
      }
      set {
        _modeIndex = value;
      }
    }
    private int _switchModeTarget = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(21, IsRequired = false, Name = "switchModeTarget", DataFormat = DataFormat.TwosComplement)]
    public int switchModeTarget {
      get {
        return _switchModeTarget;
      }
      set {
        _switchModeTarget = value;
      }
    }
    private int _carpenterSlots = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(22, IsRequired = false, Name = "carpenterSlots", DataFormat = DataFormat.TwosComplement)]
    public int carpenterSlots {
      get {
        return _carpenterSlots;
      }
      set {
        _carpenterSlots = value;
      }
    }
    private string _infoDisplay = "";
    [DefaultValue("")]
    [ProtoMember(23, IsRequired = false, Name = "infoDisplay", DataFormat = DataFormat.Default)]
    public string infoDisplay {
      get {
        return _infoDisplay;
      }
      set {
        _infoDisplay = value;
      }
    }
    private string _bonusTroopId = "";
    [DefaultValue("")]
    [ProtoMember(24, IsRequired = false, Name = "bonusTroopId", DataFormat = DataFormat.Default)]
    public string bonusTroopId {
      get {
        return _bonusTroopId;
      }
      set {
        _bonusTroopId = value;
      }
    }
    private int _bonusTroopCount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(25, IsRequired = false, Name = "bonusTroopCount", DataFormat = DataFormat.TwosComplement)]
    public int bonusTroopCount {
      get {
        return _bonusTroopCount;
      }
      set {
        _bonusTroopCount = value;
      }
    }
    private string _smithType = "";
    [DefaultValue("")]
    [ProtoMember(26, IsRequired = false, Name = "smithType", DataFormat = DataFormat.Default)]
    public string smithType {
      get {
        return _smithType;
      }
      set {
        _smithType = value;
      }
    }
    /// <summary>
    /// This is held as an int, not a bool, so the wire and this class carry any int value here, not
    /// only 0 and 1. Only 0 is dropped as the default.
    /// </summary>
    private int _doesntNeedCarpenter = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(27, IsRequired = false, Name = "doesntNeedCarpenter", DataFormat = DataFormat.TwosComplement)]
    public int doesntNeedCarpenter {
      get {
        return _doesntNeedCarpenter;
      }
      set {
        _doesntNeedCarpenter = value;
      }
    }
    private int _trapRecharges = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(28, IsRequired = false, Name = "trapRecharges", DataFormat = DataFormat.TwosComplement)]
    public int trapRecharges {
      get {
        return _trapRecharges;
      }
      set {
        _trapRecharges = value;
      }
    }
    private int _spellSpaceGiven = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(29, IsRequired = false, Name = "spellSpaceGiven", DataFormat = DataFormat.TwosComplement)]
    public int spellSpaceGiven {
      get {
        return _spellSpaceGiven;
      }
      set {
        _spellSpaceGiven = value;
      }
    }
    /// <summary>
    /// This is a float, unlike the whole-number second counts such as tag 9, so fractional values
    /// survive a round trip.
    /// </summary>
    private float _reconstructionTime = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(30, IsRequired = false, Name = "reconstructionTime", DataFormat = DataFormat.FixedSize)]
    public float reconstructionTime {
      get {
        return _reconstructionTime;
      }
      set {
        _reconstructionTime = value;
      }
    }
    private int _showCollectTime = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(31, IsRequired = false, Name = "showCollectTime", DataFormat = DataFormat.TwosComplement)]
    public int showCollectTime {
      get {
        return _showCollectTime;
      }
      set {
        _showCollectTime = value;
      }
    }
    private string _actionText = "";
    [DefaultValue("")]
    [ProtoMember(32, IsRequired = false, Name = "actionText", DataFormat = DataFormat.Default)]
    public string actionText {
      get {
        return _actionText;
      }
      set {
        _actionText = value;
      }
    }
    private int _clanLevelRequired = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(33, IsRequired = false, Name = "clanLevelRequired", DataFormat = DataFormat.TwosComplement)]
    public int clanLevelRequired {
      get {
        return _clanLevelRequired;
      }
      set {
        _clanLevelRequired = value;
      }
    }
    /// <summary>
    /// Same int shape as tag 27: any value can be stored, and only 0 is left off the wire.
    /// </summary>
    private int _invisibleInBattle = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(34, IsRequired = false, Name = "invisibleInBattle", DataFormat = DataFormat.TwosComplement)]
    public int invisibleInBattle {
      get {
        return _invisibleInBattle;
      }
      set {
        _invisibleInBattle = value;
      }
    }
    private int _destroyOnProximity = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(35, IsRequired = false, Name = "destroyOnProximity", DataFormat = DataFormat.TwosComplement)]
    public int destroyOnProximity {
      get {
        return _destroyOnProximity;
      }
      set {
        _destroyOnProximity = value;
      }
    }
    private int _notMoveable = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(36, IsRequired = false, Name = "notMoveable", DataFormat = DataFormat.TwosComplement)]
    public int notMoveable {
      get {
        return _notMoveable;
      }
      set {
        _notMoveable = value;
      }
    }
    private int _skipBuildConfirm = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(37, IsRequired = false, Name = "skipBuildConfirm", DataFormat = DataFormat.TwosComplement)]
    public int skipBuildConfirm {
      get {
        return _skipBuildConfirm;
      }
      set {
        _skipBuildConfirm = value;
      }
    }
    private string _sellResource = "";
    [DefaultValue("")]
    [ProtoMember(38, IsRequired = false, Name = "sellResource", DataFormat = DataFormat.Default)]
    public string sellResource {
      get {
        return _sellResource;
      }
      set {
        _sellResource = value;
      }
    }
    private int _sellPrice = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(39, IsRequired = false, Name = "sellPrice", DataFormat = DataFormat.TwosComplement)]
    public int sellPrice {
      get {
        return _sellPrice;
      }
      set {
        _sellPrice = value;
      }
    }
    private int _trapRechargePrice = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(40, IsRequired = false, Name = "trapRechargePrice", DataFormat = DataFormat.TwosComplement)]
    public int trapRechargePrice {
      get {
        return _trapRechargePrice;
      }
      set {
        _trapRechargePrice = value;
      }
    }
    private string _trapRechargeResource = "";
    [DefaultValue("")]
    [ProtoMember(41, IsRequired = false, Name = "trapRechargeResource", DataFormat = DataFormat.Default)]
    public string trapRechargeResource {
      get {
        return _trapRechargeResource;
      }
      set {
        _trapRechargeResource = value;
      }
    }
    private float _portraitZoom = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(42, IsRequired = false, Name = "portraitZoom", DataFormat = DataFormat.FixedSize)]
    public float portraitZoom {
      get {
        return _portraitZoom;
      }
      set {
        _portraitZoom = value;
      }
    }
    private float _defensiveValue = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(43, IsRequired = false, Name = "defensiveValue", DataFormat = DataFormat.FixedSize)]
    public float defensiveValue {
      get {
        return _defensiveValue;
      }
      set {
        _defensiveValue = value;
      }
    }
    private float _offensiveValue = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(44, IsRequired = false, Name = "offensiveValue", DataFormat = DataFormat.FixedSize)]
    public float offensiveValue {
      get {
        return _offensiveValue;
      }
      set {
        _offensiveValue = value;
      }
    }
    private int _boostTimeSeconds = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(45, IsRequired = false, Name = "boostTimeSeconds", DataFormat = DataFormat.TwosComplement)]
    public int boostTimeSeconds {
      get {
        return _boostTimeSeconds;
      }
      set {
        _boostTimeSeconds = value;
      }
    }
    private string _boostCostResource = "";
    [DefaultValue("")]
    [ProtoMember(46, IsRequired = false, Name = "boostCostResource", DataFormat = DataFormat.Default)]
    public string boostCostResource {
      get {
        return _boostCostResource;
      }
      set {
        _boostCostResource = value;
      }
    }
    private int _boostCostAmount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(47, IsRequired = false, Name = "boostCostAmount", DataFormat = DataFormat.TwosComplement)]
    public int boostCostAmount {
      get {
        return _boostCostAmount;
      }
      set {
        _boostCostAmount = value;
      }
    }
    private string _boostEffect = "";
    [DefaultValue("")]
    [ProtoMember(48, IsRequired = false, Name = "boostEffect", DataFormat = DataFormat.Default)]
    public string boostEffect {
      get {
        return _boostEffect;
      }
      set {
        _boostEffect = value;
      }
    }
    /// <summary>
    /// The only long member. It is still a varint, so a value above int's 2,147,483,647, such as
    /// 3,000,000,000, fits and takes five bytes, while a negative value takes ten.
    /// </summary>
    private long _expireTimeMilliseconds = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(49, IsRequired = false, Name = "expireTimeMilliseconds", DataFormat = DataFormat.TwosComplement)]
    public long expireTimeMilliseconds {
      get {
        return _expireTimeMilliseconds;
      }
      set {
        _expireTimeMilliseconds = value;
      }
    }
    private string _uiImage = "";
    [DefaultValue("")]
    [ProtoMember(50, IsRequired = false, Name = "uiImage", DataFormat = DataFormat.Default)]
    public string uiImage {
      get {
        return _uiImage;
      }
      set {
        _uiImage = value;
      }
    }
    private string _conversionId = "";
    [DefaultValue("")]
    [ProtoMember(51, IsRequired = false, Name = "conversionId", DataFormat = DataFormat.Default)]
    public string conversionId {
      get {
        return _conversionId;
      }
      set {
        _conversionId = value;
      }
    }
    private float _radialRange = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(52, IsRequired = false, Name = "radialRange", DataFormat = DataFormat.FixedSize)]
    public float radialRange {
      get {
        return _radialRange;
      }
      set {
        _radialRange = value;
      }
    }
    private string _gachaId = "";
    [DefaultValue("")]
    [ProtoMember(53, IsRequired = false, Name = "gachaId", DataFormat = DataFormat.Default)]
    public string gachaId {
      get {
        return _gachaId;
      }
      set {
        _gachaId = value;
      }
    }
    private int _cooldownDurationSeconds = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(54, IsRequired = false, Name = "cooldownDurationSeconds", DataFormat = DataFormat.TwosComplement)]
    public int cooldownDurationSeconds {
      get {
        return _cooldownDurationSeconds;
      }
      set {
        _cooldownDurationSeconds = value;
      }
    }
    private string _rarity = "";
    [DefaultValue("")]
    [ProtoMember(55, IsRequired = false, Name = "rarity", DataFormat = DataFormat.Default)]
    public string rarity {
      get {
        return _rarity;
      }
      set {
        _rarity = value;
      }
    }
    private int _maxSkillPoints = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(56, IsRequired = false, Name = "maxSkillPoints", DataFormat = DataFormat.TwosComplement)]
    public int maxSkillPoints {
      get {
        return _maxSkillPoints;
      }
      set {
        _maxSkillPoints = value;
      }
    }
    private int _bonusWarPoints = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(57, IsRequired = false, Name = "bonusWarPoints", DataFormat = DataFormat.TwosComplement)]
    public int bonusWarPoints {
      get {
        return _bonusWarPoints;
      }
      set {
        _bonusWarPoints = value;
      }
    }
    /// <summary>
    /// Tag 58 is the highest number in use. A new member needs a number not used above, since
    /// reusing one would make old data decode into the wrong property.
    /// </summary>
    private float _skillXpMultiplier = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(58, IsRequired = false, Name = "skillXpMultiplier", DataFormat = DataFormat.FixedSize)]
    public float skillXpMultiplier {
      get {
        return _skillXpMultiplier;
      }
      set {
        _skillXpMultiplier = value;
      }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags match no member here, so data from a wider schema
    /// is kept and written back on reserialization. It stays null until the extension is requested
    /// with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Implemented explicitly, so it is reachable only through IExtensible. The Extensible helper
    /// creates the extension in the field on first need when createIfMissing is true, and otherwise
    /// returns what is stored, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
