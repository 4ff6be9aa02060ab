/*
 * Pairs two required string keys, warId in field 1 and nodeId in field 2, as a protobuf-net
 * message. Both keys are emitted on every write, and unrecognised fields survive a round trip
 * through the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinaliseTerritoryNodeAuditChange")]
  public partial class FinaliseTerritoryNodeAuditChange : global::ProtoBuf.IExtensible {
    public FinaliseTerritoryNodeAuditChange() {}
    
    /// <summary>
    /// Neither key has an initializer, so a freshly built instance holds null in both until a
    /// caller sets them.
    /// </summary>
    private string _warId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"warId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string warId {
      get { return _warId; }
      set { _warId = value; }
    }
    private string _nodeId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nodeId {
      get { return _nodeId; }
      set { _nodeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
