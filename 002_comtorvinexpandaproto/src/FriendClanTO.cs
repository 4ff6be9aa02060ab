/*
 * Joins a required ClanTO with a repeated list of string ids as a protobuf-net message. The list
 * uses field 5 and the clan field 7. Unknown fields pass through the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendClanTO")]
  public partial class FriendClanTO : global::ProtoBuf.IExtensible {
    public FriendClanTO() {}
    /// <summary>
    /// Readonly and get-only, so the list is never null and is reused: protobuf-net appends decoded
    /// strings to it. Each entry goes out as its own field 5 record, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _friendClides = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"friendClides", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> friendClides {
      get { return _friendClides; }
    }
  
    /// <summary>
    /// Required nested message, written length-prefixed under tag 7.
    /// </summary>
    private ClanTO _clan;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"clan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanTO clan {
      get { return _clan; }
      set { _clan = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
