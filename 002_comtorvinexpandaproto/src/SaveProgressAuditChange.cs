/*
 * Pairs a player state object with a long timestamp as a protobuf-net message. Both are required
 * members, so the serializer writes each one whatever its value.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SaveProgressAuditChange")]
  public partial class SaveProgressAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null on a new instance until assigned.
    /// </summary>
    private PlayerStateTO _playerState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerStateTO playerState
    {
      get { return _playerState; }
      set { _playerState = value; }
    }
    /// <summary>
    /// Encoded as a signed 64-bit varint. Because the member is required, a value of 0 is still
    /// written.
    /// </summary>
    private long _timestamp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
