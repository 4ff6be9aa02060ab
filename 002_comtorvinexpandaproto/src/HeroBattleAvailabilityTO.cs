/*
 * Protocol-buffer message pairing a string type with a bool flag, serialized by protobuf-net
 * through the ProtoContract and ProtoMember attributes; readers and writers match fields by tag
 * number, so tags 1 and 2 must stay fixed.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleAvailabilityTO")]
  public partial class HeroBattleAvailabilityTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// No initializer, so type is null until assigned or read from a message.
    /// </summary>
    private string _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private bool _available;
    /// <summary>
    /// Because IsRequired is true, protobuf-net writes this field even when it is false, instead of
    /// skipping it as a default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"available", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool available
    {
      get { return _available; }
      set { _available = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
