/*
 * Holds a required starter pack id string in a protobuf-net message. The id is its only data
 * member.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetPackLastPopUpTimeAuditChange")]
  public partial class SetPackLastPopUpTimeAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned. It is written under field 1 whenever it holds a string, including the
    /// empty string.
    /// </summary>
    private string _starterPackId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"starterPackId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackId
    {
      get { return _starterPackId; }
      set { _starterPackId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
