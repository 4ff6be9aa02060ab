/*
 * Wraps a repeated list of session entries in a protobuf-net message, using a list that is created
 * at construction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionListTO")]
  public partial class SessionListTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is getter-only and readonly, so deserialization adds each decoded SessionTO to it.
    /// Reading into a reused instance therefore appends to the earlier sessions instead of
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SessionTO> _sessions = new global::System.Collections.Generic.List<SessionTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SessionTO> sessions
    {
      get { return _sessions; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
