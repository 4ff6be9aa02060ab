/*
 * Protobuf-net message with four required fields: clanId and nodeId strings, an integer points
 * value and an owned flag. The two value fields are written on every serialization, including when
 * points is 0 or owned is false.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TerritoryNodeClanChangeNotificationTO")]
  public class TerritoryNodeClanChangeNotificationTO : global::ProtoBuf.IExtensible {
    public TerritoryNodeClanChangeNotificationTO() {}
    
    /// <summary>
    /// Both id strings have no initializer and stay null until assigned.
    /// </summary>
    private string _clanId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId {
      get { return _clanId; }
      set { _clanId = value; }
    }
    private string _nodeId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nodeId {
      get { return _nodeId; }
      set { _nodeId = value; }
    }
    /// <summary>
    /// points keeps its sign; a negative value becomes a ten-byte varint.
    /// </summary>
    private int _points;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points {
      get { return _points; }
      set { _points = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is encoded as a varint of 0 or 1, so false still costs a tag
    /// and a byte here.
    /// </summary>
    private bool _owned;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"owned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool owned {
      get { return _owned; }
      set { _owned = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
