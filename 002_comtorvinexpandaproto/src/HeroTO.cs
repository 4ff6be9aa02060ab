/*
 * Holds one hero's state: type, level and two long finish times, all optional. protobuf-net skips
 * any field equal to its DefaultValue. A hero at level 0 with both times at 0 therefore serializes
 * only its type, and any field missing from a message keeps its initializer value.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTO")]
  public partial class HeroTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The empty-string initializer matches the DefaultValue, so an absent type and an empty type
    /// read back alike. The order of the two attributes has no effect.
    /// </summary>
    private string _type = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Level 0 equals the default and is not written, so a reader cannot tell an unset level from
    /// an explicit 0.
    /// </summary>
    private int _level = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private long _rechargeFinishTime = default(long);
    /// <summary>
    /// The long uses a varint. Zero is the default and is omitted, so 0 doubles as "no recharge
    /// pending" on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rechargeFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long rechargeFinishTime
    {
      get { return _rechargeFinishTime; }
      set { _rechargeFinishTime = value; }
    }
    private long _upgradeFinishTime = default(long);
    /// <summary>
    /// Like rechargeFinishTime, a 0 here is never transmitted and reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgradeFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long upgradeFinishTime
    {
      get { return _upgradeFinishTime; }
      set { _upgradeFinishTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
