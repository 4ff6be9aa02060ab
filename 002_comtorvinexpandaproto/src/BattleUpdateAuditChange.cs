/*
 * Pairs a required defender id with an ordered list of battle inputs in one protobuf-net message.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleUpdateAuditChange")]
  public class BattleUpdateAuditChange : global::ProtoBuf.IExtensible
  {
    public BattleUpdateAuditChange() {}
    
    private string _defenderClide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defenderClide
    {
      get { return _defenderClide; }
      set { _defenderClide = value; }
    }
  
    /// <summary>
    /// This uses the same element type as BattleReplayTO.battleInputs but sits under tag 2 here,
    /// because tag 1 holds the defender id. Entries are appended in place on read, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO> _battleInputs = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battleInputs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO> battleInputs {
      get { return _battleInputs; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
