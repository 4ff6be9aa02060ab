/*
 * Wraps a single optional hero type string as a protobuf-net message, plus the usual extension
 * store for unknown fields.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishUpgradingHeroAuditChange")]
  public partial class FinishUpgradingHeroAuditChange : global::ProtoBuf.IExtensible {
    public FinishUpgradingHeroAuditChange() {}
    
    /// <summary>
    /// With the empty-string default an unset heroType is not written at all, so an instance with
    /// no extension data encodes to zero bytes.
    /// </summary>
    private string _heroType = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroType {
      get { return _heroType; }
      set { _heroType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
