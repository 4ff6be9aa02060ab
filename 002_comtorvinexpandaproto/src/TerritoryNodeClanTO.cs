/*
 * Protobuf-net message holding a required clanId string, a required points integer and a repeated
 * string list named clides.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TerritoryNodeClanTO")]
  public class TerritoryNodeClanTO : global::ProtoBuf.IExtensible {
    public TerritoryNodeClanTO() {}
    
    /// <summary>
    /// Null until assigned; points, being a value type, starts at 0 and is written even then.
    /// </summary>
    private string _clanId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId {
      get { return _clanId; }
      set { _clanId = value; }
    }
    private int _points;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points {
      get { return _points; }
      set { _points = value; }
    }
    /// <summary>
    /// Readonly and never null; each string becomes its own tag 3 entry, duplicates stay as
    /// separate entries, and decoding into a reused instance appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _clides = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"clides", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> clides {
      get { return _clides; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
