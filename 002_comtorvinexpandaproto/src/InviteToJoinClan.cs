/*
 * Wraps a single required string, targetClide, as field 1 of its own message type; any unknown
 * fields read with it are held in the extension buffer and written back out.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToJoinClan")]
  public class InviteToJoinClan : global::ProtoBuf.IExtensible
  {
    
    private string _targetClide;
    /// <summary>
    /// On the wire this is the key byte 1 &lt;&lt; 3 | 2 = 10, then the UTF-8 byte length, then the
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetClide
    {
      get { return _targetClide; }
      set { _targetClide = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
