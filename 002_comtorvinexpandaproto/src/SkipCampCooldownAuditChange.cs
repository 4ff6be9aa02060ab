/*
 * Records a building id and the resource cost paid to skip, both as required members of a
 * protobuf-net message.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipCampCooldownAuditChange")]
  public partial class SkipCampCooldownAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so a buildingId of 0 is still written. In SkipConversionAuditChange the same
    /// member is optional and 0 is skipped.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Null until assigned, and encoded as a nested ResourceTO message under field 2.
    /// </summary>
    private ResourceTO _costToSkip;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costToSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ResourceTO costToSkip
    {
      get { return _costToSkip; }
      set { _costToSkip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
