/*
 * Protobuf-net message naming a production building id and a troopType, both required, with an
 * optional startTime.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartTrainingTroopAuditChange")]
  public class StartTrainingTroopAuditChange : global::ProtoBuf.IExtensible {
    public StartTrainingTroopAuditChange() {}
    
    /// <summary>
    /// Required, so it is written even when it holds 0.
    /// </summary>
    private int _productionBuildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    /// <summary>
    /// Null until assigned, because no default string is given.
    /// </summary>
    private string _troopType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"troopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopType {
      get { return _troopType; }
      set { _troopType = value; }
    }
    /// <summary>
    /// Optional with default 0, so a startTime of 0 is never sent, and the receiver sees 0 whether
    /// the field was left unset or explicitly set to 0.
    /// </summary>
    private long _startTime = (long)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
