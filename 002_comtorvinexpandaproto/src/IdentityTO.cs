/*
 * Message carrying a single required string identifier under tag 1, serialized by protobuf-net.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IdentityTO")]
  public partial class IdentityTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required with no initializer, so the value is null until assigned. IsRequired makes
    /// protobuf-net emit it even when empty.
    /// </summary>
    private string _clide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
