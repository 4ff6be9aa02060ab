/*
 * Declares protocol-buffer message contracts for protobuf-net. Each class is a plain data holder
 * whose properties map to numbered wire fields through ProtoMember attributes, and none of them
 * holds logic of its own. Some messages nest others: BuyBuildingAuditChange and
 * ClaimCollectionRewardAuditChange each embed a full BuildingTO, and BuildingTO in turn embeds
 * lists and nested messages. Each class keeps its own extension object, where the serializer parks
 * fields whose tags the class does not declare, so that data survives a read followed by a write.
 * No static state is shared, and no call order is needed beyond the serializer creating an
 * instance through its parameterless constructor before filling it.
 */
namespace com.torvinex.panda.proto {
  /// <summary>
  /// Describes one building's position, timers, flags and nested collections. Only refID, x, y and
  /// id (tags 1, 2, 3 and 9) are required and written every time. Every other scalar is optional
  /// and carries a DefaultValue matching its initializer, so it is left off the wire while it still
  /// equals that default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingTO")]
  public class BuildingTO : global::ProtoBuf.IExtensible {
		/// <summary>
		/// protobuf-net builds an instance through this constructor before applying decoded fields.
		/// Field initializers run first, so any tag missing from the input keeps its initializer
		/// value rather than the type's zero.
		/// </summary>
		public BuildingTO() {}
		
    private int _id;
    /// <summary>
    /// The tag number, not the declaration position, identifies a field. Tag 9 being declared first
    /// has no effect on decoding, but changing any tag here breaks reading of bytes already written
    /// with the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Required string with no initializer, so it is null on a new object until it is assigned or
    /// decoded.
    /// </summary>
    private string _refID;
    /// <summary>
    /// Name values in these attributes never reach the wire; only tag numbers do. Renaming a
    /// property keeps the binary format intact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string refID {
      get { return _refID; }
      set { _refID = value; }
    }
    private int _x;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. 0 to 127 take one byte and 300 takes two,
    /// but a negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int x {
      get { return _x; }
      set { _x = value; }
    }
    private int _y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int y {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// A value of 0 matches the DefaultValue and is not written, and a reader that finds no tag 5
    /// keeps the initializer 0. A stored 0 and a missing field therefore read back the same.
    /// </summary>
    private long _buildFinishTime = (long)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buildFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long buildFinishTime {
      get { return _buildFinishTime; }
      set { _buildFinishTime = value; }
    }
    /// <summary>
    /// Written only when true; a reader with no tag 6 leaves it false.
    /// </summary>
    private bool _isBeingBuilt = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isBeingBuilt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isBeingBuilt {
      get { return _isBeingBuilt; }
      set { _isBeingBuilt = value; }
    }
    /// <summary>
    /// Repeated field with a readonly backing list and no setter. protobuf-net adds decoded
    /// elements through the getter, so callers fill or clear this same list instead of replacing
    /// it. Each element is written as its own length-prefixed tag-7 entry, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingResourceTO> _resources = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingResourceTO>();
    [global::ProtoBuf.ProtoMember(7, Name=@"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BuildingResourceTO> resources {
      get { return _resources; }
    }
  
    /// <summary>
    /// Nested message that stays null unless set. A null reference is not written; when tag 8 is
    /// present, the reader builds a ProductionQueueTO and assigns it here.
    /// </summary>
    private com.torvinex.panda.proto.ProductionQueueTO _productionQueue = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"productionQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.ProductionQueueTO productionQueue {
      get { return _productionQueue; }
      set { _productionQueue = value; }
    }
    /// <summary>
    /// The empty string is both initializer and DefaultValue, so "" is not sent and a message
    /// without tag 10 decodes to "" rather than null.
    /// </summary>
    private string _upgradeId = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"upgradeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradeId {
      get { return _upgradeId; }
      set { _upgradeId = value; }
    }
    private long _buildingDestroyTime = (long)0;
    /// <summary>
    /// Same zero-means-absent rule as buildFinishTime. The separate hasDestroyTimer flag under tag
    /// 12 is serialized independently, and nothing here keeps the two consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"buildingDestroyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long buildingDestroyTime {
      get { return _buildingDestroyTime; }
      set { _buildingDestroyTime = value; }
    }
    private bool _hasDestroyTimer = false;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasDestroyTimer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool hasDestroyTimer {
      get { return _hasDestroyTimer; }
      set { _hasDestroyTimer = value; }
    }
    private string _prizeCollectionId = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"prizeCollectionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string prizeCollectionId {
      get { return _prizeCollectionId; }
      set { _prizeCollectionId = value; }
    }
    /// <summary>
    /// default(int) is 0, so a building with no charges left sends nothing for tag 14 and reads
    /// back as 0.
    /// </summary>
    private int _trapChargesRemaining = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"trapChargesRemaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trapChargesRemaining {
      get { return _trapChargesRemaining; }
      set { _trapChargesRemaining = value; }
    }
    /// <summary>
    /// Nested ResourceTO that is null by default. When null it is omitted, and it is created only
    /// if tag 15 appears in the input.
    /// </summary>
    private com.torvinex.panda.proto.ResourceTO _removalReward = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"removalReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.ResourceTO removalReward {
      get { return _removalReward; }
      set { _removalReward = value; }
    }
    private bool _missingTemplate = false;
    /// <summary>
    /// Omitted while false, like every optional bool here; only true costs bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"missingTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool missingTemplate {
      get { return _missingTemplate; }
      set { _missingTemplate = value; }
    }
    /// <summary>
    /// Repeated strings under tag 18. Each element is written separately with a two-byte key,
    /// because field numbers from 16 to 2047 need two key bytes. The list accepts the same id more
    /// than once.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _variantIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(18, Name=@"variantIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> variantIds {
      get { return _variantIds; }
    }
  
    /// <summary>
    /// Optional string with the usual "" default. No code here checks that it appears in
    /// variantIds.
    /// </summary>
    private string _activeVariantId = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"activeVariantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activeVariantId {
      get { return _activeVariantId; }
      set { _activeVariantId = value; }
    }
    /// <summary>
    /// The enum is written as the varint of its numeric value. Level is both initializer and
    /// DefaultValue, so Level is never sent and is assumed whenever tag 20 is absent.
    /// </summary>
    private com.torvinex.panda.proto.UpgradeType _upgradeType = com.torvinex.panda.proto.UpgradeType.Level;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"upgradeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.panda.proto.UpgradeType.Level)]
    public com.torvinex.panda.proto.UpgradeType upgradeType {
      get { return _upgradeType; }
      set { _upgradeType = value; }
    }
    private long _boostFinishTime = (long)0;
    /// <summary>
    /// Tags 21 to 26 and 51 to 53 all take two-byte keys when present. A timer of 0 costs nothing,
    /// while a large positive long can take up to nine bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"boostFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long boostFinishTime {
      get { return _boostFinishTime; }
      set { _boostFinishTime = value; }
    }
    private bool _battleBoostActive = false;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battleBoostActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool battleBoostActive {
      get { return _battleBoostActive; }
      set { _battleBoostActive = value; }
    }
    private string _heroType = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"heroType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroType {
      get { return _heroType; }
      set { _heroType = value; }
    }
    private bool _heroDefenceEnabled = false;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"heroDefenceEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool heroDefenceEnabled {
      get { return _heroDefenceEnabled; }
      set { _heroDefenceEnabled = value; }
    }
    private long _conversionFinishTime = (long)0;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"conversionFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long conversionFinishTime {
      get { return _conversionFinishTime; }
      set { _conversionFinishTime = value; }
    }
    private long _cooldownFinishTime = (long)0;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"cooldownFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long cooldownFinishTime {
      get { return _cooldownFinishTime; }
      set { _cooldownFinishTime = value; }
    }
    private string _macros = "";
    /// <summary>
    /// Tags jump from 26 to 51. Any new member must pick a number unused anywhere in this class, or
    /// old bytes will decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"macros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string macros {
      get { return _macros; }
      set { _macros = value; }
    }
    private string _flagsOnDestroy = "";
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"flagsOnDestroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flagsOnDestroy {
      get { return _flagsOnDestroy; }
      set { _flagsOnDestroy = value; }
    }
    private string _instanceName = "";
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"instanceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string instanceName {
      get { return _instanceName; }
      set { _instanceName = value; }
    }
    /// <summary>
    /// Starts null. protobuf-net fills it with fields whose tags this class does not declare, then
    /// writes them back when the object is serialized again, so unknown data is carried through
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through IExtensible. The field is
		/// passed by ref so Extensible.GetExtensionObject can create and store the extension lazily
		/// when createIfMissing is true; with false and nothing stored yet, it returns null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a building id with a charge count. Both tags are required, so a count of 0 is still
  /// written explicitly, unlike BuildingTO.trapChargesRemaining, which drops 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingTrapRemainingTO")]
  public class BuildingTrapRemainingTO : global::ProtoBuf.IExtensible {
		public BuildingTrapRemainingTO() {}
		
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Always encoded. A negative count would take ten bytes under TwosComplement, just as in
    /// BuildingTO.x.
    /// </summary>
    private int _trapCharges;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"trapCharges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trapCharges {
      get { return _trapCharges; }
      set { _trapCharges = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both members are required: id is written even when 0, and targetRefId starts null until
  /// assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingUpgradedTO")]
  public class BuildingUpgradedTO : global::ProtoBuf.IExtensible {
		public BuildingUpgradedTO() {}
		
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private string _targetRefId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetRefId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetRefId {
      get { return _targetRefId; }
      set { _targetRefId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one required string under tag 1. It is null after construction until set or decoded.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingUpgradeRewardTO")]
  public class BuildingUpgradeRewardTO : global::ProtoBuf.IExtensible {
		public BuildingUpgradeRewardTO() {}
		
    private string _buildingType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buildingType {
      get { return _buildingType; }
      set { _buildingType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every member is optional. With id and requiredFlags left "" and flags empty, a ButtonFlag
  /// serializes to zero bytes and an empty input decodes to exactly that state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ButtonFlag")]
  public class ButtonFlag : global::ProtoBuf.IExtensible {
		public ButtonFlag() {}
		
    private string _id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// requiredFlags is a single string while flags below is a list. The two are serialized
    /// separately, and nothing here links their contents.
    /// </summary>
    private string _requiredFlags = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requiredFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string requiredFlags {
      get { return _requiredFlags; }
      set { _requiredFlags = value; }
    }
    /// <summary>
    /// Readonly repeated string: decoding appends to this list. Merging into an instance that
    /// already holds flags keeps the old entries and adds the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _flags = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> flags {
      get { return _flags; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Embeds one complete BuildingTO as a length-prefixed nested message under tag 1. All of that
  /// building's non-default members, lists and extension data go into this message's bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyBuildingAuditChange")]
  public class BuyBuildingAuditChange : global::ProtoBuf.IExtensible {
		public BuyBuildingAuditChange() {}
		
    private com.torvinex.panda.proto.BuildingTO _building;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.panda.proto.BuildingTO building {
      get { return _building; }
      set { _building = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both members are required, so amountToBuy and resourceType are written whatever their values,
  /// including 0. Both start at their zero defaults until set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyResourceAuditChange")]
  public class BuyResourceAuditChange : global::ProtoBuf.IExtensible {
		public BuyResourceAuditChange() {}
		
    private int _amountToBuy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amountToBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amountToBuy {
      get { return _amountToBuy; }
      set { _amountToBuy = value; }
    }
    /// <summary>
    /// The enum travels as its numeric value through a varint. Renumbering ResourceTypeTO members
    /// would change how stored values decode.
    /// </summary>
    private com.torvinex.panda.proto.ResourceTypeTO _resourceType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public com.torvinex.panda.proto.ResourceTypeTO resourceType {
      get { return _resourceType; }
      set { _resourceType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one required string whose property and contract name both start with an uppercase
  /// letter. Only tag 1 matters on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRewardTokenAuditChange")]
  public class BuyRewardTokenAuditChange : global::ProtoBuf.IExtensible {
		public BuyRewardTokenAuditChange() {}
		
    private string _RewardTokenId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardTokenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RewardTokenId {
      get { return _RewardTokenId; }
      set { _RewardTokenId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one required string under tag 1, null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyShieldAuditChange")]
  public class BuyShieldAuditChange : global::ProtoBuf.IExtensible {
		public BuyShieldAuditChange() {}
		
    private string _shieldId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shieldId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shieldId {
      get { return _shieldId; }
      set { _shieldId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one required string under tag 1, null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeHomelandAuditChange")]
  public class ChangeHomelandAuditChange : global::ProtoBuf.IExtensible {
		public ChangeHomelandAuditChange() {}
		
    private string _homeland;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"homeland", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string homeland {
      get { return _homeland; }
      set { _homeland = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines a required string, null until set, with a required ClanRoleTO enum that is always
  /// written as its numeric value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeRoleAuditChange")]
  public class ChangeRoleAuditChange : global::ProtoBuf.IExtensible {
		public ChangeRoleAuditChange() {}
		
    private string _targetClide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetClide {
      get { return _targetClide; }
      set { _targetClide = value; }
    }
    private com.torvinex.panda.proto.ClanRoleTO _role;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public com.torvinex.panda.proto.ClanRoleTO role {
      get { return _role; }
      set { _role = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Four required members and one optional flag. timestamp is a long varint written even when 0,
  /// and the three strings start null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatTO")]
  public class ChatTO : global::ProtoBuf.IExtensible {
		public ChatTO() {}
		
    private long _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _message;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    private string _senderClide;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"senderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderClide {
      get { return _senderClide; }
      set { _senderClide = value; }
    }
    private string _senderName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderName {
      get { return _senderName; }
      set { _senderName = value; }
    }
    /// <summary>
    /// default(bool) is false, so a message decoded without tag 5 reads as not muted, and false is
    /// never sent.
    /// </summary>
    private bool _muted = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"muted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool muted {
      get { return _muted; }
      set { _muted = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both members are required: collectionId as a string, and buildingAdded as an embedded
  /// BuildingTO carrying all of that building's own encoded fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimCollectionRewardAuditChange")]
  public class ClaimCollectionRewardAuditChange : global::ProtoBuf.IExtensible {
		public ClaimCollectionRewardAuditChange() {}
		
    private string _collectionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"collectionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string collectionId {
      get { return _collectionId; }
      set { _collectionId = value; }
    }
    private com.torvinex.panda.proto.BuildingTO _buildingAdded;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingAdded", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.panda.proto.BuildingTO buildingAdded {
      get { return _buildingAdded; }
      set { _buildingAdded = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The only member is optional with default 0. A buildingId of 0 produces an empty message, and
  /// an empty input decodes to buildingId 0, so a reader cannot tell the two apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimConversionAuditChange")]
  public class ClaimConversionAuditChange : global::ProtoBuf.IExtensible {
		public ClaimConversionAuditChange() {}
		
    private int _buildingId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A message holding a single repeated string field and nothing else. An empty list encodes to
  /// zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimedGachaRewardIdsListTO")]
  public class ClaimedGachaRewardIdsListTO : global::ProtoBuf.IExtensible {
		public ClaimedGachaRewardIdsListTO() {}
		
    /// <summary>
    /// Decoding adds to this readonly list. A fresh instance ends with exactly the decoded ids in
    /// stream order, while merging into a filled instance appends after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _claimedGachaRewardTemplateIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"claimedGachaRewardTemplateIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> claimedGachaRewardTemplateIds {
      get { return _claimedGachaRewardTemplateIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one required string under tag 1, null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimViralAuditChange")]
  public class ClaimViralAuditChange : global::ProtoBuf.IExtensible {
		public ClaimViralAuditChange() {}
		
    private string _viralId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"viralId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string viralId {
      get { return _viralId; }
      set { _viralId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// clanId owns tag 1 and is the only required member, though it is declared last. contestId and
  /// contestPoints vanish from the wire when "" or 0, and memberContestChange writes one nested
  /// MemberContestChangeTO per element under tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanContestChangeNotificationTO")]
  public class ClanContestChangeNotificationTO : global::ProtoBuf.IExtensible {
		public ClanContestChangeNotificationTO() {}
		
    private string _contestId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contestId {
      get { return _contestId; }
      set { _contestId = value; }
    }
    /// <summary>
    /// Omitted at 0, so a notification carrying zero points and one carrying no points decode
    /// identically.
    /// </summary>
    private int _contestPoints = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contestPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contestPoints {
      get { return _contestPoints; }
      set { _contestPoints = value; }
    }
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.MemberContestChangeTO> _memberContestChange = new global::System.Collections.Generic.List<com.torvinex.panda.proto.MemberContestChangeTO>();
    [global::ProtoBuf.ProtoMember(4, Name=@"memberContestChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.MemberContestChangeTO> memberContestChange {
      get { return _memberContestChange; }
    }
  
    private string _clanId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId {
      get { return _clanId; }
      set { _clanId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two required strings, id and color, each null until set and each always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanFlagColor")]
  public class ClanFlagColor : global::ProtoBuf.IExtensible {
		public ClanFlagColor() {}
		
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    private string _color;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string color {
      get { return _color; }
      set { _color = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags start at 10, and tag numbers below 10 are not used by this class. All four strings are
  /// optional with "" defaults, so only non-empty ones are sent and a fully default setting encodes
  /// to nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanFlagSettingTO")]
  public class ClanFlagSettingTO : global::ProtoBuf.IExtensible {
		public ClanFlagSettingTO() {}
		
    private string _flagIcon = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"flagIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flagIcon {
      get { return _flagIcon; }
      set { _flagIcon = value; }
    }
    private string _flagIconColor = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"flagIconColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flagIconColor {
      get { return _flagIconColor; }
      set { _flagIconColor = value; }
    }
    private string _flag = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flag {
      get { return _flag; }
      set { _flag = value; }
    }
    private string _flagColor = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"flagColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string flagColor {
      get { return _flagColor; }
      set { _flagColor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
