/*
 * Pairs two required strings, a locale key and a name, with no language entries; any extra fields
 * on the wire are held in the extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocaleInfoTO")]
  public class LocaleInfoTO : global::ProtoBuf.IExtensible
  {
    
    private string _localeKey;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string localeKey
    {
      get { return _localeKey; }
      set { _localeKey = value; }
    }
    private string _name;
    /// <summary>
    /// As a required field, name is written even when it holds the empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
