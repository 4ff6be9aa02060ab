/*
 * Protobuf-net wrapper around one repeated list of SpentTroopTypeTO entries, created with the
 * object and exposed only through a getter.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SpentTroopListTO")]
  public class SpentTroopListTO : global::ProtoBuf.IExtensible {
    public SpentTroopListTO() {}
    
    /// <summary>
    /// Deserializing into an existing instance adds decoded entries after any already present
    /// rather than replacing them, so a reused instance needs Clear first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO> _spentTroops = new global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"spentTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.SpentTroopTypeTO> spentTroops {
      get { return _spentTroops; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
