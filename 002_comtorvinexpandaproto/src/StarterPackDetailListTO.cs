/*
 * Protobuf-net wrapper around one repeated list of StarterPackDetailsTO entries, created with the
 * instance and reachable only through its getter.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StarterPackDetailListTO")]
  public class StarterPackDetailListTO : global::ProtoBuf.IExtensible {
    public StarterPackDetailListTO() {}
    
    /// <summary>
    /// Readonly, so the list cannot be swapped out; an empty list writes no bytes, and decoding
    /// appends items rather than replacing existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.StarterPackDetailsTO> _starterPacks = new global::System.Collections.Generic.List<com.torvinex.panda.proto.StarterPackDetailsTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"starterPacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.StarterPackDetailsTO> starterPacks {
      get { return _starterPacks; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
