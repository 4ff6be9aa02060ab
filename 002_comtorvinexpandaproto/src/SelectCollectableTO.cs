/*
 * Wraps one required collectable id in a protobuf-net message under field number 1. Unknown fields
 * read from the stream are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectCollectableTO")]
  public partial class SelectCollectableTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as null. Because the member is required, a value that has been set is written even
    /// when it is the empty string.
    /// </summary>
    private string _collectableId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"collectableId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string collectableId
    {
      get { return _collectableId; }
      set { _collectableId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
