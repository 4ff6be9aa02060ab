/*
 * Protobuf message pairing a required signed 64-bit start time with a required nested
 * notifications message.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetNotifications")]
  public class RespGetNotifications : IExtensible
  {
    private IExtension extensionObject;
    private long _startTime;
    /// <summary>
    /// Required, so the value is written even when zero. TwosComplement encodes it as a plain
    /// varint, which takes ten bytes if negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    /// <summary>
    /// Null on a new object until it is assigned or read from field 2.
    /// </summary>
    private NotificationsTO _historicNotifications;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"historicNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NotificationsTO historicNotifications
    {
      get { return _historicNotifications; }
      set { _historicNotifications = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
