/*
 * Protobuf-net message holding only an optional buildingId. When the id is 0 the encoded message
 * is empty, and a receiver reads 0 back.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartConversionAuditChange")]
  public class StartConversionAuditChange : global::ProtoBuf.IExtensible {
    public StartConversionAuditChange() {}
    
    private int _buildingId = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Created by protobuf-net when an undeclared field arrives or when createIfMissing is true;
    /// otherwise it stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
