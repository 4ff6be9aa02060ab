/*
 * Describes one message. Its timestamp, messageKey and senderClide are required. Two repeated
 * lists hold MessageParamTO entries and macro strings, and an optional messageType defaults to
 * MsgUnknown. Both lists are created with the object and filled by appending as fields arrive.
 * Unknown tags go to the extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageTO")]
  public class MessageTO : global::ProtoBuf.IExtensible
  {
    
    private long _timestamp;
    /// <summary>
    /// The timestamp is a signed 64-bit varint with the key byte 1 &lt;&lt; 3 | 0 = 8, and no unit
    /// or range is checked here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _messageKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"messageKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string messageKey
    {
      get { return _messageKey; }
      set { _messageKey = value; }
    }
    /// <summary>
    /// The parameters are kept in the order they were read. Reading into an existing instance
    /// appends to the list instead of clearing it, and an empty list contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO> _messageParams = new global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"messageParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO> messageParams
    {
      get { return _messageParams; }
    }
    private string _senderClide;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"senderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderClide
    {
      get { return _senderClide; }
      set { _senderClide = value; }
    }
    /// <summary>
    /// A messageType equal to MsgUnknown is not written, and a message without field 5 reads back
    /// as MsgUnknown, so the two cases cannot be told apart.
    /// </summary>
    private MessageTypeTO _messageType = MessageTypeTO.MsgUnknown;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"messageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MessageTypeTO.MsgUnknown)]
    public MessageTypeTO messageType
    {
      get { return _messageType; }
      set { _messageType = value; }
    }
    /// <summary>
    /// Each string is written as a separate field 6 entry, and order is preserved. Like
    /// messageParams, this list is never null and grows on merge.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _macro = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"macro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> macro
    {
      get { return _macro; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
