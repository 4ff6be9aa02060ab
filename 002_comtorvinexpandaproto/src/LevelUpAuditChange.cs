/*
 * Holds a single required int, initialXP, in an extensible protobuf-net message.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpAuditChange")]
  public class LevelUpAuditChange : global::ProtoBuf.IExtensible
  {
    
    private int _initialXP;
    /// <summary>
    /// The only declared tag is 2, so tag 1, or any other tag, read from input goes to the
    /// extension buffer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"initialXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int initialXP
    {
      get { return _initialXP; }
      set { _initialXP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
