/*
 * Records a troop type string and an int building id as a protobuf-net message with two required
 * fields. The extension object carries any extra fields through a read and write unchanged.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishTrainingTroopAuditChange")]
  public partial class FinishTrainingTroopAuditChange : global::ProtoBuf.IExtensible {
    public FinishTrainingTroopAuditChange() {}
    
    private string _troopType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopType {
      get { return _troopType; }
      set { _troopType = value; }
    }
    /// <summary>
    /// Being required, a 0 here is still written, unlike the optional ints with a DefaultValue: id
    /// 0 costs two bytes, tag 0x10 then 0x00.
    /// </summary>
    private int _productionBuildingId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"productionBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int productionBuildingId {
      get { return _productionBuildingId; }
      set { _productionBuildingId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
