/*
 * Holds one audit record as a protocol-buffer message for the ProtoBuf serializer. It carries a
 * required timestamp, an enum kind, before/after pairs of XP, level, resource lists and troop
 * lists, and one optional nested change message for each kind of change under numbers 100 to 187.
 * Data moves only through the serializer, which matches members by the numbers in their
 * ProtoMember attributes. Scalars equal to their DefaultValue and null sub-messages are left out
 * of the bytes and read back as the field initializer. Field numbers that no member declares are
 * kept in the extension object, so they survive a read and rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.torvinex.panda.proto {
  
  #region Messages
  /// <summary>
  /// The contract name is the message name used for schema output and does not travel in the bytes.
  /// Serializable is a separate marker for .NET runtime serializers and has no effect on the
  /// protobuf encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseAuditChange")]
  public class BaseAuditChange : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so a new instance holds 0. Because field 3 is required, that 0 is still
    /// written on save unless a caller sets a real value, so a record never serializes without a
    /// timestamp field.
    /// </summary>
    private long _auditChangeTime;
    /// <summary>
    /// Stores any fields read from input whose numbers no member declares, such as 1, 102, 123 or
    /// 127. It stays null until the serializer needs it, and its contents are written back when
    /// this object is saved again, so unknown data is not dropped on a round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The initializer matches the DefaultValue below. If the two ever differed, a value equal to
    /// DefaultValue would be skipped on write, and the reader would then get the initializer
    /// instead of the value that was saved.
    /// </summary>
    private AuditChangeType _type = AuditChangeType.UnknownAuditType;
    /// <summary>
    /// TwosComplement writes the enum's numeric value as a plain varint under field 2, and
    /// UnknownAuditType is not written at all. Nothing in this class ties type to which nested
    /// change below is set; each member is written independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AuditChangeType.UnknownAuditType)]
    public AuditChangeType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Marked required, so the serializer writes field 3 on every save even when it is 0, unlike
    /// the optional scalars that drop a default. As a 64-bit varint, small non-negative values take
    /// a few bytes, while any negative value takes the full ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"auditChangeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long auditChangeTime
    {
      get { return _auditChangeTime; }
      // The setter stores any long as given, with no conversion or range check, so the value's
      // unit and epoch are whatever the writing code used.
      set { _auditChangeTime = value; }
    }

    /// <summary>
    /// Example: with xpBefore at 0, no bytes are produced for field 4, and a reader gets 0 back
    /// from this initializer. With xpBefore at 120, tag 4 is written followed by varint 120.
    /// </summary>
    private int _xpBefore = 0;
    /// <summary>
    /// TwosComplement writes an int as a varint. A negative int is sign-extended to 64 bits on the
    /// wire and costs ten bytes, where ZigZag encoding would keep small negatives short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xpBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int xpBefore
    {
      get { return _xpBefore; }
      set { _xpBefore = value; }
    }

    /// <summary>
    /// Pairs with xpBefore. The class stores both numbers and never derives one from the other or
    /// checks their order. For xpBefore 120 and xpAfter 150, any gain of 30 is worked out by the
    /// reader.
    /// </summary>
    private int _xpAfter = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"xpAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int xpAfter
    {
      get { return _xpAfter; }
      set { _xpAfter = value; }
    }

    /// <summary>
    /// Level 0 and level 5 differ on the wire: 0 is omitted and restored from this initializer,
    /// while 5 is written under field 6.
    /// </summary>
    private int _levelBefore = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"levelBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int levelBefore
    {
      get { return _levelBefore; }
      set { _levelBefore = value; }
    }

    /// <summary>
    /// Fields 6 and 7 are independent optional values. A record with only levelAfter set reads back
    /// with levelBefore at 0, which cannot be told apart from an explicit 0 that was written.
    /// </summary>
    private int _levelAfter = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"levelAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int levelAfter
    {
      get { return _levelAfter; }
      set { _levelAfter = value; }
    }
    /// <summary>
    /// A read-only list created with the instance, so resourcesBefore is never null and callers add
    /// items instead of assigning a list. On read, the serializer appends each field 8 entry to
    /// this list, so deserializing into an instance that already holds items accumulates them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceTO> _resourcesBefore = new global::System.Collections.Generic.List<ResourceTO>();
    /// <summary>
    /// Without IsRequired or DefaultValue this is a repeated field. Each ResourceTO is written as
    /// its own length-prefixed field 8 entry in list order, and an empty list writes nothing and
    /// reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"resourcesBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceTO> resourcesBefore
    {
      // With no setter, the serializer cannot supply a new list and fills the one created by the
      // field initializer. Removing that initializer would leave the property null with nothing
      // for entries to be added to.
      get { return _resourcesBefore; }
    }
  
    /// <summary>
    /// Mirrors resourcesBefore under field 9. The two lists are separate, so their lengths and
    /// order may differ, and nothing here pairs entries by position.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceTO> _resourcesAfter = new global::System.Collections.Generic.List<ResourceTO>();
    [global::ProtoBuf.ProtoMember(9, Name=@"resourcesAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceTO> resourcesAfter
    {
      get { return _resourcesAfter; }
    }
  
    /// <summary>
    /// Troop snapshots follow the same list rules as the resource pair but hold TroopTO entries,
    /// with field 10 for the state before the change.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TroopTO> _troopsBefore = new global::System.Collections.Generic.List<TroopTO>();
    [global::ProtoBuf.ProtoMember(10, Name=@"troopsBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TroopTO> troopsBefore
    {
      get { return _troopsBefore; }
    }
  
    /// <summary>
    /// Field 11 completes the repeated group 8 to 11. A record with no resource or troop data still
    /// serializes, because empty lists cost no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TroopTO> _troopsAfter = new global::System.Collections.Generic.List<TroopTO>();
    [global::ProtoBuf.ProtoMember(11, Name=@"troopsAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TroopTO> troopsAfter
    {
      get { return _troopsAfter; }
    }

    /// <summary>
    /// First of the nested change messages, which run from 100 upward with gaps at 102, 123 and
    /// 127. Each starts null, and a null reference is skipped on write, so only changes that were
    /// assigned take up bytes. On read, an absent field leaves its property null.
    /// </summary>
    private SaveProgressAuditChange _saveProgress = null;
    /// <summary>
    /// DataFormat.Default writes the SaveProgressAuditChange as a length-prefixed embedded message
    /// under tag 100. Numbers from 16 to 2047 need a two-byte tag, so every nested member costs one
    /// byte more per tag than fields 2 to 11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"saveProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SaveProgressAuditChange saveProgress
    {
      get { return _saveProgress; }
      // The setter stores the reference itself, so later edits to the same SaveProgressAuditChange
      // object appear when this record is serialized. Assigning null removes the field from the
      // output.
      set { _saveProgress = value; }
    }

    /// <summary>
    /// Field 101. The next member jumps to 103, so 102 is free for a new member or, if present in
    /// input, held in extensionObject.
    /// </summary>
    private SaveBattleAuditChange _saveBattle = null;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"saveBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SaveBattleAuditChange saveBattle
    {
      get { return _saveBattle; }
      set { _saveBattle = value; }
    }

    /// <summary>
    /// Field 103 starts the run that continues without gaps up to 122.
    /// </summary>
    private BuyBuildingAuditChange _buyBuilding = null;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"buyBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyBuildingAuditChange buyBuilding
    {
      get { return _buyBuilding; }
      set { _buyBuilding = value; }
    }

    private UpgradeBuildingAuditChange _upgradeBuilding = null;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"upgradeBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpgradeBuildingAuditChange upgradeBuilding
    {
      get { return _upgradeBuilding; }
      set { _upgradeBuilding = value; }
    }

    private UpdateActiveTimeAuditChange _updateActiveTime = null;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"updateActiveTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateActiveTimeAuditChange updateActiveTime
    {
      get { return _updateActiveTime; }
      set { _updateActiveTime = value; }
    }

    private RequestTroopsAuditChange _requestTroops = null;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"requestTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RequestTroopsAuditChange requestTroops
    {
      get { return _requestTroops; }
      set { _requestTroops = value; }
    }

    private PayToSkipBuildingUpgradeAuditChange _payToSkipBuilding = null;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"payToSkipBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PayToSkipBuildingUpgradeAuditChange payToSkipBuilding
    {
      get { return _payToSkipBuilding; }
      set { _payToSkipBuilding = value; }
    }

    /// <summary>
    /// Field 108 holds a RequestJoinClan. The clan-related slots from 108 to 113 are separate
    /// members, so as far as this class goes, a record may carry any number of them at once.
    /// </summary>
    private RequestJoinClan _requestJoinClan = null;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"requestJoinClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RequestJoinClan requestJoinClan
    {
      get { return _requestJoinClan; }
      set { _requestJoinClan = value; }
    }

    private ApproveJoinClan _approveJoinClan = null;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"approveJoinClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ApproveJoinClan approveJoinClan
    {
      get { return _approveJoinClan; }
      set { _approveJoinClan = value; }
    }

    /// <summary>
    /// Field 110 is stored apart from resourcesBefore and resourcesAfter. Filling this member does
    /// not touch those lists, and filling them does not create this member.
    /// </summary>
    private ResourceCollectAuditChange _resourceCollect = null;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"resourceCollect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResourceCollectAuditChange resourceCollect
    {
      get { return _resourceCollect; }
      set { _resourceCollect = value; }
    }

    private DeclineJoinClan _declineJoinClan = null;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"declineJoinClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeclineJoinClan declineJoinClan
    {
      get { return _declineJoinClan; }
      set { _declineJoinClan = value; }
    }

    /// <summary>
    /// The Name string matches the property exactly. Because Name does not travel on the wire,
    /// changing it only alters schema output, while changing 112 would make existing payloads land
    /// in the extension object instead of this property.
    /// </summary>
    private KickFromClan _kickFronmClan = null;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"kickFronmClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public KickFromClan kickFronmClan
    {
      get { return _kickFronmClan; }
      set { _kickFronmClan = value; }
    }

    private InviteToJoinClan _inviteToJoinClan = null;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"inviteToJoinClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteToJoinClan inviteToJoinClan
    {
      get { return _inviteToJoinClan; }
      set { _inviteToJoinClan = value; }
    }

    /// <summary>
    /// Field 114 and finishUpgradeTroop at 117 are independent slots. The class does not require a
    /// start to be present before a finish is recorded, or the reverse.
    /// </summary>
    private StartUpgradingTroopAuditChange _startUpgradingTroop = null;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"startUpgradingTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartUpgradingTroopAuditChange startUpgradingTroop
    {
      get { return _startUpgradingTroop; }
      set { _startUpgradingTroop = value; }
    }

    private MoveBuildingsAuditChange _moveBuilding = null;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"moveBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MoveBuildingsAuditChange moveBuilding
    {
      get { return _moveBuilding; }
      set { _moveBuilding = value; }
    }

    /// <summary>
    /// finishUpgradeBuilding at 116 and upgradeBuilding at 104 are independent members, and both
    /// can be set or null in the same record.
    /// </summary>
    private FinishUpgradeBuildingAuditChange _finishUpgradeBuilding = null;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"finishUpgradeBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FinishUpgradeBuildingAuditChange finishUpgradeBuilding
    {
      get { return _finishUpgradeBuilding; }
      set { _finishUpgradeBuilding = value; }
    }

    private FinishUpgradingTroopAuditChange _finishUpgradeTroop = null;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"finishUpgradeTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FinishUpgradingTroopAuditChange finishUpgradeTroop
    {
      get { return _finishUpgradeTroop; }
      set { _finishUpgradeTroop = value; }
    }

    /// <summary>
    /// Field 118. It is a different member from payToSkipSharedProductionQueue at 164, and the two
    /// use different message types.
    /// </summary>
    private PayToSkipProductionQueueAuditChange _payToSkipProductionQueue = null;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"payToSkipProductionQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PayToSkipProductionQueueAuditChange payToSkipProductionQueue
    {
      get { return _payToSkipProductionQueue; }
      set { _payToSkipProductionQueue = value; }
    }

    private StartTrainingTroopAuditChange _startTrainingTroop = null;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"startTrainingTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartTrainingTroopAuditChange startTrainingTroop
    {
      get { return _startTrainingTroop; }
      set { _startTrainingTroop = value; }
    }

    /// <summary>
    /// finishTrainingTroop at 120 and startTrainingTroop at 119 are separate optional slots with no
    /// link enforced between them.
    /// </summary>
    private FinishTrainingTroopAuditChange _finishTrainingTroop = null;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"finishTrainingTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FinishTrainingTroopAuditChange finishTrainingTroop
    {
      get { return _finishTrainingTroop; }
      set { _finishTrainingTroop = value; }
    }

    /// <summary>
    /// Field 121 is a nested message and is not derived from levelBefore and levelAfter. A record
    /// can show levelAfter above levelBefore with levelUp null, or levelUp set with both levels at
    /// 0.
    /// </summary>
    private LevelUpAuditChange _levelUp = null;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"levelUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LevelUpAuditChange levelUp
    {
      get { return _levelUp; }
      set { _levelUp = value; }
    }

    /// <summary>
    /// Field 122 is the last number before the gap at 123. destroyBuilding and sellBuilding at 152
    /// are unrelated slots.
    /// </summary>
    private DestroyBuildingAuditChange _destroyBuilding = null;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"destroyBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DestroyBuildingAuditChange destroyBuilding
    {
      get { return _destroyBuilding; }
      set { _destroyBuilding = value; }
    }

    /// <summary>
    /// Field 124 follows 122, so 123 has no member in this contract.
    /// </summary>
    private ClaimCollectionRewardAuditChange _claimCollectionReward = null;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"claimCollectionReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClaimCollectionRewardAuditChange claimCollectionReward
    {
      get { return _claimCollectionReward; }
      set { _claimCollectionReward = value; }
    }

    private PayForBattleAuditChange _payForBattle = null;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"payForBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PayForBattleAuditChange payForBattle
    {
      get { return _payForBattle; }
      set { _payForBattle = value; }
    }

    /// <summary>
    /// Field 126. It is distinct from RemoveItemFromProductionQueue at 136, and each is written
    /// only when non-null.
    /// </summary>
    private UnqueueNextProductionItem _unqueueNextProductionItem = null;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"unqueueNextProductionItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnqueueNextProductionItem unqueueNextProductionItem
    {
      get { return _unqueueNextProductionItem; }
      set { _unqueueNextProductionItem = value; }
    }

    /// <summary>
    /// Number 128 follows 126, so 127 has no member here, and data under it goes to the extension
    /// object.
    /// </summary>
    private CompleteNodeAuditChange _completeNode = null;
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"completeNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompleteNodeAuditChange completeNode
    {
      get { return _completeNode; }
      set { _completeNode = value; }
    }

    private RefillTrapAuditChange _refillTrap = null;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"refillTrap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefillTrapAuditChange refillTrap
    {
      get { return _refillTrap; }
      set { _refillTrap = value; }
    }

    private BuyResourceAuditChange _buyResource = null;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"buyResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyResourceAuditChange buyResource
    {
      get { return _buyResource; }
      set { _buyResource = value; }
    }

    private DeclareWar _declareWar = null;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"declareWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeclareWar declareWar
    {
      get { return _declareWar; }
      set { _declareWar = value; }
    }

    private ProcessQueuedNotificationAuditChange _processQueuedNotification = null;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"processQueuedNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ProcessQueuedNotificationAuditChange processQueuedNotification
    {
      get { return _processQueuedNotification; }
      set { _processQueuedNotification = value; }
    }

    /// <summary>
    /// Field 133 holds a SendChat. sendGlobalChat at 183 is a separate member with its own type,
    /// and setting one does not set the other.
    /// </summary>
    private SendChat _sendChat = null;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"sendChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SendChat sendChat
    {
      get { return _sendChat; }
      set { _sendChat = value; }
    }

    private RegisterForPush _registerForPush = null;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"registerForPush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RegisterForPush registerForPush
    {
      get { return _registerForPush; }
      set { _registerForPush = value; }
    }

    /// <summary>
    /// Field 135 is a nested message separate from troopsBefore and troopsAfter. A donation
    /// recorded here does not add or change entries in those lists.
    /// </summary>
    private DonateTroopAuditChange _donateTroop = null;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"donateTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DonateTroopAuditChange donateTroop
    {
      get { return _donateTroop; }
      set { _donateTroop = value; }
    }

    /// <summary>
    /// The property and its Name start with a capital letter, unlike most members. The serializer
    /// matches by number 136, so the casing only affects schema output and reflection lookups by
    /// name.
    /// </summary>
    private RemoveItemFromProductionQueueAuditChange _RemoveItemFromProductionQueue = null;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"RemoveItemFromProductionQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RemoveItemFromProductionQueueAuditChange RemoveItemFromProductionQueue
    {
      get { return _RemoveItemFromProductionQueue; }
      set { _RemoveItemFromProductionQueue = value; }
    }

    private SaveOnboardingFlagsAuditChange _SaveOnboardingFlags = null;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"SaveOnboardingFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SaveOnboardingFlagsAuditChange SaveOnboardingFlags
    {
      get { return _SaveOnboardingFlags; }
      set { _SaveOnboardingFlags = value; }
    }

    /// <summary>
    /// promoteToElder at 138, demoteFromElder at 139 and changeRole at 151 are three independent
    /// slots. None of them clears or checks the others.
    /// </summary>
    private PromoteToElder _promoteToElder = null;
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"promoteToElder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromoteToElder promoteToElder
    {
      get { return _promoteToElder; }
      set { _promoteToElder = value; }
    }

    private DemoteFromElder _demoteFromElder = null;
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"demoteFromElder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DemoteFromElder demoteFromElder
    {
      get { return _demoteFromElder; }
      set { _demoteFromElder = value; }
    }

    private UpdateClanSettingsAuditChange _updateClanSettings = null;
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"updateClanSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateClanSettingsAuditChange updateClanSettings
    {
      get { return _updateClanSettings; }
      set { _updateClanSettings = value; }
    }

    /// <summary>
    /// removeObstacle at 141 has a lower number than startRemovingObstacle at 142. The numbers give
    /// identity on the wire, not an order of events.
    /// </summary>
    private RemoveObstacleAuditChange _removeObstacle = null;
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"removeObstacle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RemoveObstacleAuditChange removeObstacle
    {
      get { return _removeObstacle; }
      set { _removeObstacle = value; }
    }

    private StartRemovingObstacleAuditChange _startRemovingObstacle = null;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"startRemovingObstacle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartRemovingObstacleAuditChange startRemovingObstacle
    {
      get { return _startRemovingObstacle; }
      set { _startRemovingObstacle = value; }
    }

    private RefreshNodeRewardAuditChange _refreshNodeReward = null;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"refreshNodeReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefreshNodeRewardAuditChange refreshNodeReward
    {
      get { return _refreshNodeReward; }
      set { _refreshNodeReward = value; }
    }

    private ReportToCSAgentAuditChange _reportToCSAgent = null;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"reportToCSAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReportToCSAgentAuditChange reportToCSAgent
    {
      get { return _reportToCSAgent; }
      set { _reportToCSAgent = value; }
    }

    /// <summary>
    /// battleStart at 145 and battleUpdate at 146 are separate optional messages. A record may hold
    /// either, both or neither.
    /// </summary>
    private BattleStartAuditChange _battleStart = null;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"battleStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleStartAuditChange battleStart
    {
      get { return _battleStart; }
      set { _battleStart = value; }
    }

    private BattleUpdateAuditChange _battleUpdate = null;
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"battleUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleUpdateAuditChange battleUpdate
    {
      get { return _battleUpdate; }
      set { _battleUpdate = value; }
    }

    private GiveUpPickedDefenderAuditChange _giveUpPickedDefender = null;
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"giveUpPickedDefender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GiveUpPickedDefenderAuditChange giveUpPickedDefender
    {
      get { return _giveUpPickedDefender; }
      set { _giveUpPickedDefender = value; }
    }

    private TopUpTroopsAuditChange _topUpTroops = null;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"topUpTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TopUpTroopsAuditChange topUpTroops
    {
      get { return _topUpTroops; }
      set { _topUpTroops = value; }
    }

    private StartRecruitmentAuditChange _startRecruitment = null;
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"startRecruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartRecruitmentAuditChange startRecruitment
    {
      get { return _startRecruitment; }
      set { _startRecruitment = value; }
    }

    private ShareLastBattleAuditChange _shareLastBattle = null;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"shareLastBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShareLastBattleAuditChange shareLastBattle
    {
      get { return _shareLastBattle; }
      set { _shareLastBattle = value; }
    }

    private ChangeRoleAuditChange _changeRole = null;
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"changeRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChangeRoleAuditChange changeRole
    {
      get { return _changeRole; }
      set { _changeRole = value; }
    }

    private SellBuildingAuditChange _sellBuilding = null;
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"sellBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SellBuildingAuditChange sellBuilding
    {
      get { return _sellBuilding; }
      set { _sellBuilding = value; }
    }

    /// <summary>
    /// validateEndOfWar at 153 is one of four end-of-period members, along with 156, 162 and 173.
    /// Each is an independent nullable slot.
    /// </summary>
    private ValidateEndOfWarAuditChange _validateEndOfWar = null;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"validateEndOfWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ValidateEndOfWarAuditChange validateEndOfWar
    {
      get { return _validateEndOfWar; }
      set { _validateEndOfWar = value; }
    }

    private SkipTroopRequestAuditChange _skipTroopRequest = null;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"skipTroopRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkipTroopRequestAuditChange skipTroopRequest
    {
      get { return _skipTroopRequest; }
      set { _skipTroopRequest = value; }
    }

    /// <summary>
    /// Field 155, written as an embedded message only when a BuyShieldAuditChange has been
    /// assigned.
    /// </summary>
    private BuyShieldAuditChange _buyShield = null;
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"buyShield", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyShieldAuditChange buyShield
    {
      get { return _buyShield; }
      set { _buyShield = value; }
    }

    private ValidateEndOfContestAuditChange _validateEndOfContest = null;
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"validateEndOfContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ValidateEndOfContestAuditChange validateEndOfContest
    {
      get { return _validateEndOfContest; }
      set { _validateEndOfContest = value; }
    }

    /// <summary>
    /// switchBuildingVariant at 157 and switchTroopVariant at 159 use different message types and
    /// numbers and do not share state.
    /// </summary>
    private SwitchBuildingVariantAuditChange _switchBuildingVariant = null;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"switchBuildingVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SwitchBuildingVariantAuditChange switchBuildingVariant
    {
      get { return _switchBuildingVariant; }
      set { _switchBuildingVariant = value; }
    }

    private UpdateProfileSettingAuditChange _updateProfileSetting = null;
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"updateProfileSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateProfileSettingAuditChange updateProfileSetting
    {
      get { return _updateProfileSetting; }
      set { _updateProfileSetting = value; }
    }

    private SwitchTroopVariantAuditChange _switchTroopVariant = null;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"switchTroopVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SwitchTroopVariantAuditChange switchTroopVariant
    {
      get { return _switchTroopVariant; }
      set { _switchTroopVariant = value; }
    }

    private UnlockStarterPackAuditChange _unlockStarterPack = null;
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"unlockStarterPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnlockStarterPackAuditChange unlockStarterPack
    {
      get { return _unlockStarterPack; }
      set { _unlockStarterPack = value; }
    }

    private ClaimViralAuditChange _claimViral = null;
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"claimViral", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClaimViralAuditChange claimViral
    {
      get { return _claimViral; }
      set { _claimViral = value; }
    }

    private ValidateEndOfTournamentAuditChange _validateEndOfTournament = null;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"validateEndOfTournament", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ValidateEndOfTournamentAuditChange validateEndOfTournament
    {
      get { return _validateEndOfTournament; }
      set { _validateEndOfTournament = value; }
    }

    private ChangeHomelandAuditChange _changeHomeland = null;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"changeHomeland", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChangeHomelandAuditChange changeHomeland
    {
      get { return _changeHomeland; }
      set { _changeHomeland = value; }
    }

    /// <summary>
    /// Field 164 is separate from payToSkipProductionQueue at 118. Reading one never fills the
    /// other.
    /// </summary>
    private PayToSkipSharedProductionQueueAuditChange _payToSkipSharedProductionQueue = null;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"payToSkipSharedProductionQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PayToSkipSharedProductionQueueAuditChange payToSkipSharedProductionQueue
    {
      get { return _payToSkipSharedProductionQueue; }
      set { _payToSkipSharedProductionQueue = value; }
    }

    private RallyTheAllianceAuditChange _rallyTheAlliance = null;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"rallyTheAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RallyTheAllianceAuditChange rallyTheAlliance
    {
      get { return _rallyTheAlliance; }
      set { _rallyTheAlliance = value; }
    }

    private FinaliseTerritoryNodeAuditChange _finaliseTerritoryNode = null;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"finaliseTerritoryNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FinaliseTerritoryNodeAuditChange finaliseTerritoryNode
    {
      get { return _finaliseTerritoryNode; }
      set { _finaliseTerritoryNode = value; }
    }

    private BoostBuildingAuditChange _boostBuilding = null;
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"boostBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BoostBuildingAuditChange boostBuilding
    {
      get { return _boostBuilding; }
      set { _boostBuilding = value; }
    }

    private RechargeEnergyAuditChange _rechargeEnergy = null;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"rechargeEnergy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RechargeEnergyAuditChange rechargeEnergy
    {
      get { return _rechargeEnergy; }
      set { _rechargeEnergy = value; }
    }

    private BuyRewardTokenAuditChange _buyRewardToken = null;
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"buyRewardToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyRewardTokenAuditChange buyRewardToken
    {
      get { return _buyRewardToken; }
      set { _buyRewardToken = value; }
    }

    private EnrollLeagueAuditChange _enrollLeague = null;
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"enrollLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EnrollLeagueAuditChange enrollLeague
    {
      get { return _enrollLeague; }
      set { _enrollLeague = value; }
    }

    private UnlockBadgeAuditChange _unlockBadge = null;
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"unlockBadge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnlockBadgeAuditChange unlockBadge
    {
      get { return _unlockBadge; }
      set { _unlockBadge = value; }
    }

    private SelectBadgeAuditChange _selectBadge = null;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"selectBadge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SelectBadgeAuditChange selectBadge
    {
      get { return _selectBadge; }
      set { _selectBadge = value; }
    }

    private ValidateEndOfLeagueAuditChange _validateEndOfLeague = null;
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"validateEndOfLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ValidateEndOfLeagueAuditChange validateEndOfLeague
    {
      get { return _validateEndOfLeague; }
      set { _validateEndOfLeague = value; }
    }

    private SelectHeroAuditChange _selectHero = null;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"selectHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SelectHeroAuditChange selectHero
    {
      get { return _selectHero; }
      set { _selectHero = value; }
    }

    /// <summary>
    /// The hero-related members from 174 to 179 are six separate slots. The class does not order
    /// them or require selectHero before the upgrade members are used.
    /// </summary>
    private SkipHeroRechargeAuditChange _skipHeroRecharge = null;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"skipHeroRecharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkipHeroRechargeAuditChange skipHeroRecharge
    {
      get { return _skipHeroRecharge; }
      set { _skipHeroRecharge = value; }
    }

    private StartUpgradingHeroAuditChange _startUpgradingHero = null;
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"startUpgradingHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartUpgradingHeroAuditChange startUpgradingHero
    {
      get { return _startUpgradingHero; }
      set { _startUpgradingHero = value; }
    }

    private SkipUpgradingHeroAuditChange _skipUpgradingHero = null;
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"skipUpgradingHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkipUpgradingHeroAuditChange skipUpgradingHero
    {
      get { return _skipUpgradingHero; }
      set { _skipUpgradingHero = value; }
    }

    private FinishUpgradingHeroAuditChange _finishUpgradingHero = null;
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"finishUpgradingHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FinishUpgradingHeroAuditChange finishUpgradingHero
    {
      get { return _finishUpgradingHero; }
      set { _finishUpgradingHero = value; }
    }

    private SetHeroDefenceEnabledAuditChange _setHeroDefenceEnabled = null;
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"setHeroDefenceEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SetHeroDefenceEnabledAuditChange setHeroDefenceEnabled
    {
      get { return _setHeroDefenceEnabled; }
      set { _setHeroDefenceEnabled = value; }
    }

    /// <summary>
    /// StartConversion at 180, ClaimConversion at 181 and SkipConversion at 182 keep capitalised
    /// names like RemoveItemFromProductionQueue. Only the numbers matter to the encoding.
    /// </summary>
    private StartConversionAuditChange _StartConversion = null;
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"StartConversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartConversionAuditChange StartConversion
    {
      get { return _StartConversion; }
      set { _StartConversion = value; }
    }

    private ClaimConversionAuditChange _ClaimConversion = null;
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"ClaimConversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClaimConversionAuditChange ClaimConversion
    {
      get { return _ClaimConversion; }
      set { _ClaimConversion = value; }
    }

    private SkipConversionAuditChange _SkipConversion = null;
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"SkipConversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkipConversionAuditChange SkipConversion
    {
      get { return _SkipConversion; }
      set { _SkipConversion = value; }
    }

    /// <summary>
    /// Field 183, independent of sendChat at 133. reportOffensiveGlobalChat at 186 is also a
    /// separate member.
    /// </summary>
    private SendGlobalChat _sendGlobalChat = null;
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"sendGlobalChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SendGlobalChat sendGlobalChat
    {
      get { return _sendGlobalChat; }
      set { _sendGlobalChat = value; }
    }

    private SetPackLastPopUpTimeAuditChange _setPackLastPopUpTime = null;
    [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"setPackLastPopUpTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SetPackLastPopUpTimeAuditChange setPackLastPopUpTime
    {
      get { return _setPackLastPopUpTime; }
      set { _setPackLastPopUpTime = value; }
    }

    private SkipCampCooldownAuditChange _skipCampCooldown = null;
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"skipCampCooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkipCampCooldownAuditChange skipCampCooldown
    {
      get { return _skipCampCooldown; }
      set { _skipCampCooldown = value; }
    }

    private ReportOffensiveGlobalChatAuditChange _reportOffensiveGlobalChat = null;
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"reportOffensiveGlobalChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReportOffensiveGlobalChatAuditChange reportOffensiveGlobalChat
    {
      get { return _reportOffensiveGlobalChat; }
      set { _reportOffensiveGlobalChat = value; }
    }

    /// <summary>
    /// Field 187 is the highest number in the contract. A new member needs a number not listed
    /// here, and 19000 to 19999 are reserved by the protocol-buffer format and cannot be used.
    /// </summary>
    private GainPerkAuditChange _gainPerk = null;
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"gainPerk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GainPerkAuditChange gainPerk
    {
      get { return _gainPerk; }
      set { _gainPerk = value; }
    }

    /// <summary>
    /// Explicit IExtensible implementation that the serializer calls to reach the unknown-field
    /// store. Passing extensionObject by ref lets Extensible create and save an instance when
    /// createIfMissing is true. With false, it can return null when no unknown fields were ever
    /// read.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code
