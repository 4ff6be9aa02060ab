/*
 * Bundles a required ClanTO with a repeated list of SnapshotTO members in one protobuf-net
 * message. The clan goes in field 1 and each member entry in field 2. Unknown fields are held in
 * the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FullClanSnapshotTO")]
  public partial class FullClanSnapshotTO : global::ProtoBuf.IExtensible {
    public FullClanSnapshotTO() {}
    
    private ClanTO _clan;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanTO clan {
      get { return _clan; }
      set { _clan = value; }
    }
    /// <summary>
    /// Get-only and created up front, so it is never null; each SnapshotTO is written as its own
    /// length-prefixed field 2 entry, and reading appends to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SnapshotTO> _member = new global::System.Collections.Generic.List<SnapshotTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SnapshotTO> member {
      get { return _member; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
