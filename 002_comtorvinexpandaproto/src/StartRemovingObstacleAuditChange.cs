/*
 * Protobuf-net message with two required fields: a 32-bit buildingId and a 64-bit
 * buildingDestroyTime.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartRemovingObstacleAuditChange")]
  public class StartRemovingObstacleAuditChange : global::ProtoBuf.IExtensible {
    public StartRemovingObstacleAuditChange() {}
    
    /// <summary>
    /// Required, so it is always written, even when it is 0.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// A long, so its varint can take up to ten bytes; the class only carries the value and does
    /// not fix its time unit.
    /// </summary>
    private long _buildingDestroyTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingDestroyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long buildingDestroyTime {
      get { return _buildingDestroyTime; }
      set { _buildingDestroyTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
