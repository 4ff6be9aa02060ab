/*
 * Describes a finished upgrade as a protobuf-net message: a required target string, a new level
 * and a building id, plus an optional UpgradeType. The three required fields are written on every
 * serialize. The enum is dropped from the wire when it holds its default. Extra fields survive via
 * the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishUpgradingTroopAuditChange")]
  public partial class FinishUpgradingTroopAuditChange : global::ProtoBuf.IExtensible {
    public FinishUpgradingTroopAuditChange() {}
    
    private string _targetRefType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetRefType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetRefType {
      get { return _targetRefType; }
      set { _targetRefType = value; }
    }
    /// <summary>
    /// Required, so a newLevel of 0 is still sent rather than omitted.
    /// </summary>
    private int _newLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newLevel {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    private int _productionBuildingId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    /// <summary>
    /// UpgradeType.Level is both the initializer and the DefaultValue, so that value is never
    /// written and a reader that sees no field 4 reports Level; any other member goes out as its
    /// integer varint.
    /// </summary>
    private UpgradeType _upgradeType = UpgradeType.Level;
    [global::System.ComponentModel.DefaultValue(UpgradeType.Level)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgradeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public UpgradeType upgradeType {
      get { return _upgradeType; }
      set { _upgradeType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
