/*
 * Carries one required string, targetClide, as field 1 of a separate message type with the same
 * layout as InviteToJoinClan; the two are told apart only by which type the caller deserializes
 * into.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickFromClan")]
  public class KickFromClan : global::ProtoBuf.IExtensible
  {
    
    private string _targetClide;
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
