/*
 * Ties a required template id string to an optional long claim time in a protobuf-net message.
 * Unknown fields survive through the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GachaClaimTimeTO")]
  public partial class GachaClaimTimeTO : global::ProtoBuf.IExtensible {
    public GachaClaimTimeTO() {}
    
    /// <summary>
    /// No initializer, so a new instance holds null here until set.
    /// </summary>
    private string _gachaTemplateId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gachaTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gachaTemplateId {
      get { return _gachaTemplateId; }
      set { _gachaTemplateId = value; }
    }
    /// <summary>
    /// 0 is both initializer and DefaultValue, so a time of 0 is left off the wire and an unset
    /// time and an explicit 0 decode the same; other values go out as a 64-bit varint.
    /// </summary>
    private long _lastClaimedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastClaimedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastClaimedTime {
      get { return _lastClaimedTime; }
      set { _lastClaimedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
