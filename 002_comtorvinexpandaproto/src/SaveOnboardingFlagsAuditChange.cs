/*
 * Wraps a repeated list of integer flags in a protobuf-net message, using a getter-only list that
 * is created at construction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SaveOnboardingFlagsAuditChange")]
  public partial class SaveOnboardingFlagsAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each flag is written as its own varint entry, in list order. An empty list writes nothing,
    /// and deserializing appends to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _flags = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> flags
    {
      get { return _flags; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
