/*
 * Describes a locale with three required strings and a repeated list of LangText entries.
 * Serializing writes each list item as its own field 4 entry, each carrying its key and text.
 * Unknown tags are kept in the extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocaleTO")]
  public class LocaleTO : global::ProtoBuf.IExtensible
  {
    
    private string _localeKey;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string localeKey
    {
      get { return _localeKey; }
      set { _localeKey = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _version;
    /// <summary>
    /// Carried as an opaque string, and nothing in this class compares or parses it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// Because the list is readonly and created up front, lang is never null. protobuf-net appends
    /// each field 4 item to it, so merging into an existing instance adds entries rather than
    /// replacing them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.LangText> _lang = new global::System.Collections.Generic.List<com.torvinex.panda.proto.LangText>();
    [global::ProtoBuf.ProtoMember(4, Name=@"lang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.LangText> lang
    {
      get { return _lang; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
