/*
 * Carries the old and new version numbers of a forced perk respec as two required int fields in a
 * protobuf-net message. Unknown fields are kept in the extension object across a read and write.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedRespecDueToPerksVersionMismatchNotificationTO")]
  public partial class ForcedRespecDueToPerksVersionMismatchNotificationTO : global::ProtoBuf.IExtensible {
    public ForcedRespecDueToPerksVersionMismatchNotificationTO() {}
    
    /// <summary>
    /// Both versions are required, so a 0 is written like any other value; the type stores the pair
    /// as given and does not compare them.
    /// </summary>
    private int _oldVersion;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"oldVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldVersion {
      get { return _oldVersion; }
      set { _oldVersion = value; }
    }
    private int _newVersion;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newVersion {
      get { return _newVersion; }
      set { _newVersion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
