/*
 * Holds one friend's profile as a protobuf-net message. A required id string and trophy count are
 * always emitted. The last active node, level and clan name are optional and omitted when they
 * hold their defaults. The extension object carries fields this contract does not list.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendProfileTO")]
  public partial class FriendProfileTO : global::ProtoBuf.IExtensible {
    public FriendProfileTO() {}
    
    /// <summary>
    /// No initializer, so this is null on a new instance until assigned.
    /// </summary>
    private string _clide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide {
      get { return _clide; }
      set { _clide = value; }
    }
    /// <summary>
    /// Required, so a trophy count of 0 is written; a negative count would take ten bytes as a
    /// varint.
    /// </summary>
    private int _trophy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"trophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trophy {
      get { return _trophy; }
      set { _trophy = value; }
    }
    /// <summary>
    /// Empty string is the default, so a blank node id is not sent and reads back as "".
    /// </summary>
    private string _lastActiveNodeId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastActiveNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lastActiveNodeId {
      get { return _lastActiveNodeId; }
      set { _lastActiveNodeId = value; }
    }
    /// <summary>
    /// Default 0 matches the initializer: a level of 0 is dropped on write and restored as 0 on
    /// read.
    /// </summary>
    private int _level = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Same empty-string rule as lastActiveNodeId: "" is omitted and comes back as "".
    /// </summary>
    private string _clanName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanName {
      get { return _clanName; }
      set { _clanName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
