/*
 * Wraps a repeated list of HeroDamageTO entries as one message. Each entry is written as its own
 * tag-1 field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDamagesTO")]
  public partial class HeroDamagesTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Readonly and getter-only, so protobuf-net adds decoded entries to this existing list and
    /// callers add or clear items rather than assign a new list. It starts empty, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> _damages = new global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"damages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.HeroDamageTO> damages
    {
      get { return _damages; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
