/*
 * Declares protobuf-net message contracts for a queued notification, a push registration and a set
 * of records named as audit changes. Each contract pairs private fields with pass-through
 * properties keyed by tag number. Most records carry only ids, counts or strings.
 * RechargeEnergyAuditChange nests two EnergyStateTO messages, one named new and one named old.
 * RallyTheAllianceAuditChange has no members at all, and ReportToCSAgentAuditChange has only
 * optional ones. Every class implements IExtensible with its own extensionObject, so unknown tags
 * read from a stream are held per instance and not dropped. No member checks its input, so any
 * relation between paired values is left to the code that fills them.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;

namespace com.torvinex.panda.proto
{
    [global::System.Serializable, pb::ProtoContract(Name=@"QueuedNotificationTO")]
    public partial class QueuedNotificationTO : pb::IExtensible {
      /// <summary>
      /// Both required strings have no initializer and are null on a new instance until they are
      /// set or read.
      /// </summary>
      private string _timestamp;
      private string _notification;
      public QueuedNotificationTO() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Tags in this contract start at 2, and nothing declares tag 1. A tag 1 field in incoming
      /// data is therefore kept in extensionObject and reaches no property.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string timestamp
      {
        get { return _timestamp; }
        set { _timestamp = value; }
      }
  
      /// <summary>
      /// Marked required, so it is written on every serialize. It is a plain string, and nothing
      /// here parses or bounds its content.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"notification", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string notification
      {
        get { return _notification; }
        set { _notification = value; }
      }
  
      /// <summary>
      /// Optional long written as a varint. A value of 0 equals the default and is omitted. The
      /// value is stored as given and is never compared with timestamp, which is a string.
      /// </summary>
      private long _expiry = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long expiry
      {
        get { return _expiry; }
        set { _expiry = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RallyTheAllianceAuditChange")]
    public partial class RallyTheAllianceAuditChange : pb::IExtensible
    {
      /// <summary>
      /// Declares no data members. An instance writes nothing unless extensionObject holds fields,
      /// and reading any message of this type leaves only a bare instance.
      /// </summary>
      public RallyTheAllianceAuditChange() {}
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RechargeEnergyAuditChange")]
    public partial class RechargeEnergyAuditChange : pb::IExtensible {
      /// <summary>
      /// Declaration order does not affect the wire; the tags on the properties do. newEnergyState
      /// is tag 1 and oldEnergyState is tag 2.
      /// </summary>
      private EnergyStateTO _newEnergyState;
      private EnergyStateTO _oldEnergyState;
      public RechargeEnergyAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Written as a length-delimited nested message whose bytes come from EnergyStateTO's own
      /// contract. A required reference left null is not filled in by this class.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"newEnergyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public EnergyStateTO newEnergyState
      {
        get { return _newEnergyState; }
        set { _newEnergyState = value; }
      }
  
      /// <summary>
      /// The old state is kept next to the new one in the same record. Nothing here compares the
      /// two states or requires them to differ.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldEnergyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public EnergyStateTO oldEnergyState
      {
        get { return _oldEnergyState; }
        set { _oldEnergyState = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RefillTrapAuditChange")]
    public partial class RefillTrapAuditChange : pb::IExtensible {
      /// <summary>
      /// Four required members with no initializers. The two ints start at 0 and the string starts
      /// at null until assigned.
      /// </summary>
      private int _trapId;
      private string _trapRefId;
      private int _trapChargesRemainingBefore;
      private int _trapChargesRemainingAfter;
      public RefillTrapAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Required ints are sent even when 0. Under TwosComplement a value of 3 takes one byte,
      /// while -1 takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trapId
      {
        get { return _trapId; }
        set { _trapId = value; }
      }
  
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"trapRefId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string trapRefId
      {
        get { return _trapRefId; }
        set { _trapRefId = value; }
      }
  
      /// <summary>
      /// The before count and the after count are independent ints. For example, before 1 and after
      /// 3 is stored exactly as given, and no code here checks the direction or the size of the
      /// change.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"trapChargesRemainingBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trapChargesRemainingBefore
      {
        get { return _trapChargesRemainingBefore; }
        set { _trapChargesRemainingBefore = value; }
      }
  
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"trapChargesRemainingAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trapChargesRemainingAfter
      {
        get { return _trapChargesRemainingAfter; }
        set { _trapChargesRemainingAfter = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RefreshNodeRewardAuditChange")]
    public partial class RefreshNodeRewardAuditChange : pb::IExtensible {
      /// <summary>
      /// Only field of this record. It is null on a new instance until set.
      /// </summary>
      private string _nodeId;
      public RefreshNodeRewardAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string nodeId
      {
        get { return _nodeId; }
        set { _nodeId = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RegisterForPush")]
    public partial class RegisterForPush : pb::IExtensible {
      private string _deviceToken;
      /// <summary>
      /// Holds an enum and starts at the enum's zero value. Nothing in this class picks a specific
      /// member for it.
      /// </summary>
      private DeviceType _deviceType;
      public RegisterForPush() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"deviceToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string deviceToken
      {
        get { return _deviceToken; }
        set { _deviceToken = value; }
      }
  
      /// <summary>
      /// The enum is written as a varint of its underlying number. Because it is required, even the
      /// zero-valued member is sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"deviceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public DeviceType deviceType
      {
        get { return _deviceType; }
        set { _deviceType = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RemoveItemFromProductionQueueAuditChange")]
    public partial class RemoveItemFromProductionQueueAuditChange : pb::IExtensible {
      /// <summary>
      /// Pairs a numeric building id with a troop type given as a string. Both are required and are
      /// written on every serialize.
      /// </summary>
      private int _productionBuildingId;
      private string _troopType;
      public RemoveItemFromProductionQueueAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productionBuildingId
      {
        get { return _productionBuildingId; }
        set { _productionBuildingId = value; }
      }
  
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"troopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string troopType
      {
        get { return _troopType; }
        set { _troopType = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"RemoveObstacleAuditChange")]
    public partial class RemoveObstacleAuditChange : pb::IExtensible {
      /// <summary>
      /// Only data member of this record. A value of 0 is still written because the member is
      /// required.
      /// </summary>
      private int _buildingId;
      public RemoveObstacleAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buildingId
      {
        get { return _buildingId; }
        set { _buildingId = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReportOffensiveGlobalChatAuditChange")]
    public partial class ReportOffensiveGlobalChatAuditChange : pb::IExtensible {
      /// <summary>
      /// Nested GlobalChatTO written as a length-delimited message through that type's own
      /// contract.
      /// </summary>
      private GlobalChatTO _offensiveChat;
      public ReportOffensiveGlobalChatAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"offensiveChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public GlobalChatTO offensiveChat
      {
        get { return _offensiveChat; }
        set { _offensiveChat = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
    [global::System.Serializable, pb::ProtoContract(Name=@"ReportToCSAgentAuditChange")]
    public partial class ReportToCSAgentAuditChange : pb::IExtensible {
      /// <summary>
      /// All four members of this record are optional. An instance left at its defaults serializes
      /// to no bytes apart from any extension fields.
      /// </summary>
      public ReportToCSAgentAuditChange() {}
  
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Starts at ReportType.UnknownReportType, which is also its DefaultValue. A message without
      /// tag 1 and a sender that set this value explicitly both arrive as UnknownReportType.
      /// </summary>
      private ReportType _reportType = ReportType.UnknownReportType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(ReportType.UnknownReportType)]
      public ReportType reportType
      {
        get { return _reportType; }
        set { _reportType = value; }
      }
      /// <summary>
      /// Optional string left at "" unless assigned. It is omitted on the wire when it equals that
      /// default, and so is offensiveClanId below.
      /// </summary>
      private string _offensiveClide = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offensiveClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string offensiveClide
      {
        get { return _offensiveClide; }
        set { _offensiveClide = value; }
      }
      private string _offensiveClanId = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offensiveClanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string offensiveClanId
      {
        get { return _offensiveClanId; }
        set { _offensiveClanId = value; }
      }
      /// <summary>
      /// Optional long timestamp. A value of 0 is the default and is not sent, so a reader cannot
      /// tell 0 from "absent".
      /// </summary>
      private long _offensiveClanChatMessageTimestamp = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offensiveClanChatMessageTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long offensiveClanChatMessageTimestamp
      {
        get { return _offensiveClanChatMessageTimestamp; }
        set { _offensiveClanChatMessageTimestamp = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      /// <summary>
      /// Unknown-field store for this record, separate from every other instance's store.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
}

#endregion
#pragma warning restore 1591, 0612
