/*
 * Wraps one required nested NotificationTO as field 1, serialized by protobuf-net as a
 * length-prefixed sub-message.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugAddNotification")]
  [global::System.Serializable]
  public class ReqDebugAddNotification : IExtensible
  {
    /// <summary>
    /// Has no initializer, so it stays null until it is assigned or read from the wire.
    /// </summary>
    private NotificationTO _notification;

    private IExtension extensionObject;

    public ReqDebugAddNotification() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"notification", DataFormat = DataFormat.Default)]
    public NotificationTO notification
    {
      get { return _notification; }
      set { _notification = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
