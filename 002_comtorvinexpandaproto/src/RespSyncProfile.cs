/*
 * Protobuf message with six optional fields numbered 2 to 7: a nested player state, two signed
 * 64-bit values, and nested game content, notifications and locale messages. Each field is skipped
 * when it equals its default, which is null for the nested messages and zero for the numbers. A
 * reader leaves any absent field at that default. No member uses number 1, so a field 1 on the
 * wire goes to the extension object.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespSyncProfile")]
  public class RespSyncProfile : IExtensible
  {
    private IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue(default(PlayerStateTO))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerStateTO playerState { get; set; } = null;

    /// <summary>
    /// A zero waitingTime is not sent and reads back as zero, so zero and absent cannot be told
    /// apart. Negative values are encoded as ten-byte varints.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"waitingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long waitingTime
    {
      get { return _waitingTime; }
      set { _waitingTime = value; }
    }
    private long _waitingTime = default(long);

    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    private long _serverTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(GameContentTO))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GameContentTO gameContent { get; set; } = null;

    [global::System.ComponentModel.DefaultValue(default(NotificationsTO))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"historicNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NotificationsTO historicNotifications { get; set; } = null;

    [global::System.ComponentModel.DefaultValue(default(LocaleTO))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LocaleTO locale { get; set; } = null;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
