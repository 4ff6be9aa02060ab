/*
 * Wraps a repeated list of GachaClaimTimeTO entries in field 1 as a protobuf-net message, with the
 * usual extension store.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GachaClaimTimeListTO")]
  public partial class GachaClaimTimeListTO : global::ProtoBuf.IExtensible {
    public GachaClaimTimeListTO() {}
    /// <summary>
    /// The readonly list is never replaced; decoding adds entries to it, and an empty list encodes
    /// to no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GachaClaimTimeTO> _gachaClaimTimes = new global::System.Collections.Generic.List<GachaClaimTimeTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gachaClaimTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GachaClaimTimeTO> gachaClaimTimes {
      get { return _gachaClaimTimes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
