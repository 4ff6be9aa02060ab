/*
 * Records a building id and the resource earned for it as a protobuf-net message. Both members are
 * required, so the integer is written even when it is 0.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellBuildingAuditChange")]
  public partial class SellBuildingAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This member and its wire Name spell the id as buildingID with a capital ID, while other
    /// messages in this namespace use buildingId. Any lookup by name must use this spelling.
    /// </summary>
    private int _buildingID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingID
    {
      get { return _buildingID; }
      set { _buildingID = value; }
    }
    /// <summary>
    /// Null on a new instance until assigned. The ResourceTO is encoded as a nested message under
    /// field 2.
    /// </summary>
    private ResourceTO _resourceEarned;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resourceEarned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ResourceTO resourceEarned
    {
      get { return _resourceEarned; }
      set { _resourceEarned = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
