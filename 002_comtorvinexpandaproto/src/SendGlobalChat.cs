/*
 * Holds one required message string in a protobuf-net message. Unlike SendChat, it has no channel
 * field.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendGlobalChat")]
  public partial class SendGlobalChat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null on a new instance until assigned. It is written as a length-prefixed UTF-8 string under
    /// field 1.
    /// </summary>
    private string _message;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
