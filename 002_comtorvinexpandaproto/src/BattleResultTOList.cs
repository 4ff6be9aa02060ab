/*
 * Wraps a sequence of BattleResultTO messages in one protobuf-net message, so several results
 * travel as a single payload.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleResultTOList")]
  public class BattleResultTOList : global::ProtoBuf.IExtensible
  {
    public BattleResultTOList() {}
    
    /// <summary>
    /// This is get-only and created once. Each result is written as its own tag-1 sub-message,
    /// reading appends to this list, and an empty list yields an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleResultTO> _battleResults = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleResultTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"battleResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleResultTO> battleResults {
      get { return _battleResults; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
