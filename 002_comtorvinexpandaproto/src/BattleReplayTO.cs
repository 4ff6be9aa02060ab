/*
 * Carries a recorded battle as a protobuf-net message: a list of battle inputs, optional defender
 * and attacker state snapshots, a float field and a string id, each bound to a fixed wire tag. The
 * serializer fills the get-only list in place and sets the other members through their setters.
 * Fields that hold their declared default are left off the wire.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleReplayTO")]
  public class BattleReplayTO : global::ProtoBuf.IExtensible
  {
    public BattleReplayTO() {}
    
    /// <summary>
    /// The list is created once and has no setter, so reading appends each tag-1 entry to this same
    /// instance; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO> _battleInputs = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"battleInputs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleInputTO> battleInputs {
      get { return _battleInputs; }
    }
  
    private com.torvinex.panda.proto.PlayerStateTO _defenderState = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defenderState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.PlayerStateTO defenderState
    {
      get { return _defenderState; }
      set { _defenderState = value; }
    }
  
    private com.torvinex.panda.proto.PlayerStateTO _attackerState = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.PlayerStateTO attackerState
    {
      get { return _attackerState; }
      set { _attackerState = value; }
    }
  
    /// <summary>
    /// The initializer and DefaultValue both say 1 and must change together: a 1 is omitted on
    /// write and restored by this initializer on read, so if only one changed, a sent 1 would come
    /// back as the other number.
    /// </summary>
    private float _ltCushion = (float)1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ltCushion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue((float)1)]
    public float ltCushion
    {
      get { return _ltCushion; }
      set { _ltCushion = value; }
    }
  
    private string _replayId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string replayId
    {
      get { return _replayId; }
      set { _replayId = value; }
    }
    /// <summary>
    /// Holds fields read from an incoming message under tags this class does not declare, so they
    /// can be written back out; it is created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
