/*
 * Holds a start value and an end value as required signed 64-bit members of a protobuf-net
 * message.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionTO")]
  public partial class SessionTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Start and end are not checked against each other in this class. A start of 0 is still
    /// written because the member is required.
    /// </summary>
    private long _start;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long start
    {
      get { return _start; }
      set { _start = value; }
    }
    /// <summary>
    /// Uses the same required varint encoding as start, under field 2.
    /// </summary>
    private long _end;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long end
    {
      get { return _end; }
      set { _end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
