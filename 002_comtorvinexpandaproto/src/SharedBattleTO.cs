/*
 * Describes a shared battle as a protobuf-net message: a replay id, a senderClide, a sender name,
 * an optional message, a timestamp, an optional content version, an optional content time and a
 * muted flag. Four members are required and are written whatever they hold. The other four carry a
 * DefaultValue equal to their initializer and are left off the wire while they hold that value. A
 * reader that finds an optional field absent keeps the initializer, so "", 0 and false can mean
 * either unset or explicitly that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SharedBattleTO")]
  public partial class SharedBattleTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three required strings have no initializer and are null on a new instance until
    /// assigned.
    /// </summary>
    private string _replayID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"replayID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string replayID
    {
      get { return _replayID; }
      set { _replayID = value; }
    }
    /// <summary>
    /// Kept exactly as the name stands. It is a required string under field 2 and is written even
    /// when empty.
    /// </summary>
    private string _senderClide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"senderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderClide
    {
      get { return _senderClide; }
      set { _senderClide = value; }
    }
    private string _senderName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderName
    {
      get { return _senderName; }
      set { _senderName = value; }
    }
    /// <summary>
    /// Optional, so an empty message adds no bytes to the encoding.
    /// </summary>
    private string _message = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// Required long, so a timestamp of 0 is still written. contentTime below is handled
    /// differently and is skipped when it is 0.
    /// </summary>
    private long _timestamp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// Held as an opaque string. This class does not compare it with any other value.
    /// </summary>
    private string _battleContentVersion = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleContentVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string battleContentVersion
    {
      get { return _battleContentVersion; }
      set { _battleContentVersion = value; }
    }
    /// <summary>
    /// Optional long: 0 is omitted on write, and an absent field reads back as 0 from the
    /// initializer.
    /// </summary>
    private long _contentTime = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long contentTime
    {
      get { return _contentTime; }
      set { _contentTime = value; }
    }
    /// <summary>
    /// Only true is written. An absent field reads back as false.
    /// </summary>
    private bool _muted = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"muted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool muted
    {
      get { return _muted; }
      set { _muted = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
