/*
 * Holds a single required badge id string as a protobuf-net message, plus the extension store that
 * carries unrecognised fields through a round trip.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectBadgeAuditChange")]
  public partial class SelectBadgeAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No initializer, so the id is null on a new instance until it is assigned.
    /// </summary>
    private string _badgeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"badgeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string badgeId
    {
      get { return _badgeId; }
      set { _badgeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
