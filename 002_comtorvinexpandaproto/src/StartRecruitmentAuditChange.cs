/*
 * Protobuf-net message with two required fields, a message string and a minHonour integer, plus
 * storage for unknown fields.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartRecruitmentAuditChange")]
  public class StartRecruitmentAuditChange : global::ProtoBuf.IExtensible {
    public StartRecruitmentAuditChange() {}
    
    /// <summary>
    /// Has no initializer, so message is null until assigned.
    /// </summary>
    private string _message;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// Written on every serialization, including when it is 0; the sign is kept, since
    /// TwosComplement is a plain varint rather than zigzag.
    /// </summary>
    private int _minHonour;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"minHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minHonour {
      get { return _minHonour; }
      set { _minHonour = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
