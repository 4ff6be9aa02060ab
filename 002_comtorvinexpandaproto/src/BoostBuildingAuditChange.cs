/*
 * Carries a single required int building id as a protobuf-net message.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoostBuildingAuditChange")]
  public class BoostBuildingAuditChange : global::ProtoBuf.IExtensible
  {
    public BoostBuildingAuditChange() {}
    
    /// <summary>
    /// Because it is required, even a buildingId of 0 is written under tag 1; TwosComplement makes
    /// a negative id take ten bytes.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
