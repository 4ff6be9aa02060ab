/*
 * Protobuf-net message pairing a required buildingId with an optional variantId string.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SwitchBuildingVariantAuditChange")]
  public class SwitchBuildingVariantAuditChange : global::ProtoBuf.IExtensible {
    public SwitchBuildingVariantAuditChange() {}
    
    /// <summary>
    /// Required, so it is sent under tag 1 even when the id is 0.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Defaults to ""; an empty variantId is left off the wire, so receivers read "" both for an
    /// explicit empty value and for a missing one.
    /// </summary>
    private string _variantId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"variantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string variantId {
      get { return _variantId; }
      set { _variantId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
