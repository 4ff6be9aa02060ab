/*
 * Carries a chat message string and the channel it targets as a protobuf-net message. Both are
 * required members, so each is written whatever its value.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendChat")]
  public partial class SendChat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until set. The text is written as a length-prefixed UTF-8 string.
    /// </summary>
    private string _message;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// The enum is sent as a varint integer under field 2. With no initializer, a new instance
    /// holds the enum's zero value.
    /// </summary>
    private ChatChannelType _channelType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"channelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ChatChannelType channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
