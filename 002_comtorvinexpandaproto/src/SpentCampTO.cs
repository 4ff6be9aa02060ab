/*
 * Protobuf-net message naming a building id, a troop id string and a troop count, all three
 * optional. Each field is written only when it differs from its default of 0 or "". A zero count
 * and a missing count therefore decode identically.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SpentCampTO")]
  public class SpentCampTO : global::ProtoBuf.IExtensible {
    public SpentCampTO() {}
    
    /// <summary>
    /// The initializer matches the DefaultValue attribute; if the two differed, a skipped field
    /// would decode to a value other than the one the sender held.
    /// </summary>
    private int _buildingId = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    private string _troopId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string troopId {
      get { return _troopId; }
      set { _troopId = value; }
    }
    /// <summary>
    /// Nothing here bounds the value; a negative count still encodes, as a ten-byte varint.
    /// </summary>
    private int _troopCount = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"troopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int troopCount {
      get { return _troopCount; }
      set { _troopCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
