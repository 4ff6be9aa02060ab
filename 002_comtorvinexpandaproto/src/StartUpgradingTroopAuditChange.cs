/*
 * Protobuf-net message combining a repeated list of ResourceTO values with a required production
 * building id and a required targetRefType string. It also carries an optional UpgradeType and an
 * optional startTime. The list is owned by the instance and filled through Add, while the scalar
 * fields go through setters. Field numbers the contract does not declare are kept in
 * extensionObject.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartUpgradingTroopAuditChange")]
  public class StartUpgradingTroopAuditChange : global::ProtoBuf.IExtensible {
    public StartUpgradingTroopAuditChange() {}
    
    /// <summary>
    /// Never null; repeated tag 1 writes one entry per element, and decoding into a reused instance
    /// appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.ResourceTO> _resourceAfterUpgrade = new global::System.Collections.Generic.List<com.torvinex.panda.proto.ResourceTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"resourceAfterUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.ResourceTO> resourceAfterUpgrade {
      get { return _resourceAfterUpgrade; }
    }
  
    private int _productionBuildingId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    private string _targetRefType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetRefType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetRefType {
      get { return _targetRefType; }
      set { _targetRefType = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue are both UpgradeType.Level, so Level is never sent and an
    /// absent tag 4 reads back as Level. Changing one without the other would make a skipped value
    /// decode as something other than what was sent.
    /// </summary>
    private com.torvinex.panda.proto.UpgradeType _upgradeType = com.torvinex.panda.proto.UpgradeType.Level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgradeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.torvinex.panda.proto.UpgradeType.Level)]
    public com.torvinex.panda.proto.UpgradeType upgradeType {
      get { return _upgradeType; }
      set { _upgradeType = value; }
    }
    /// <summary>
    /// Omitted while 0, so an explicit 0 and an unset startTime decode the same.
    /// </summary>
    private long _startTime = (long)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
