/*
 * Protobuf-net message for one streamed content entry: a required id and five optional fields for
 * priority, url, type, fallback and version. Each optional field starts at 0 or "" and is left off
 * the wire while it still holds that value. A message with only id set therefore encodes just tag
 * 1.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StreamedContentTemplate")]
  public class StreamedContentTemplate : global::ProtoBuf.IExtensible {
    public StreamedContentTemplate() {}
    
    /// <summary>
    /// Required and without an initializer, so id is null until assigned.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Any int is accepted; a negative priority becomes a ten-byte varint under TwosComplement.
    /// </summary>
    private int _priority = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int priority {
      get { return _priority; }
      set { _priority = value; }
    }
    /// <summary>
    /// Carried as a plain string; nothing here parses or checks it.
    /// </summary>
    private string _url = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url {
      get { return _url; }
      set { _url = value; }
    }
    private string _type = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type {
      get { return _type; }
      set { _type = value; }
    }
    private string _fallback = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fallback", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fallback {
      get { return _fallback; }
      set { _fallback = value; }
    }
    /// <summary>
    /// 0 is the skipped default, so a version of 0 and an absent version cannot be told apart.
    /// </summary>
    private int _version = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int version {
      get { return _version; }
      set { _version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
