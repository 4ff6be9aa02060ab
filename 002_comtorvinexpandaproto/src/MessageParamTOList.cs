/*
 * Wraps a repeated list of MessageParamTO as field 1 so that a bare parameter list can be sent as
 * a message of its own.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageParamTOList")]
  public class MessageParamTOList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Because the list is readonly and created at construction, it is never null. Each item is
    /// written as its own field 1 entry, reading appends to the list, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO> _messageParams = new global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"messageParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.MessageParamTO> messageParams
    {
      get { return _messageParams; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
