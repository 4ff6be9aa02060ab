/*
 * Protobuf-net message carrying one required 32-bit count, premiumSpent, plus a holder for unknown
 * fields so they survive a read-and-rewrite.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SkipTroopRequestAuditChange")]
  public class SkipTroopRequestAuditChange : global::ProtoBuf.IExtensible {
    public SkipTroopRequestAuditChange() {}
    
    /// <summary>
    /// Required, so it is written on every serialization even when it is 0; TwosComplement sends it
    /// as a plain varint, so a negative value costs ten bytes.
    /// </summary>
    private int _premiumSpent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"premiumSpent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int premiumSpent {
      get { return _premiumSpent; }
      set { _premiumSpent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
