/*
 * Records one building move as three required ints: the building id and a target x and y, all
 * written as varints.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveBuildingsAuditChange")]
  public class MoveBuildingsAuditChange : global::ProtoBuf.IExtensible
  {
    
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    private int _targetX;
    /// <summary>
    /// Coordinates are signed ints. Small non-negative values such as 12 take one byte after the
    /// key byte 2 &lt;&lt; 3 | 0 = 16, while a negative coordinate takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetX
    {
      get { return _targetX; }
      set { _targetX = value; }
    }
    private int _targetY;
    /// <summary>
    /// Written under the key byte 3 &lt;&lt; 3 | 0 = 24, with the same size rules as targetX.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetY
    {
      get { return _targetY; }
      set { _targetY = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
