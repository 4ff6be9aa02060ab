/*
 * Describes a shield entry as a protobuf-net message with eight required members: an id, name and
 * description keys, a sprite name, a currency and an amount, and two minute counts. No member has
 * a DefaultValue, so every one is written each time the message is serialized, including values of
 * 0. The string members have no initializers and are null on a new instance until set.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShieldTemplate")]
  public partial class ShieldTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Written under field 1. Field numbers here run 1 to 8 in declaration order, with descKey last
    /// at 8.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _nameKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameKey
    {
      get { return _nameKey; }
      set { _nameKey = value; }
    }
    private string _spriteName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"spriteName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string spriteName
    {
      get { return _spriteName; }
      set { _spriteName = value; }
    }
    /// <summary>
    /// currency and amount are stored separately: the string names what is paid and the int gives
    /// how much. Nothing in this class checks that the amount is positive.
    /// </summary>
    private string _currency;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string currency
    {
      get { return _currency; }
      set { _currency = value; }
    }
    private int _amount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    /// <summary>
    /// Both minute counts are ints stored with no conversion or range check. A negative value
    /// round-trips as written and takes ten bytes as a varint.
    /// </summary>
    private int _cooldownMinutes;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cooldownMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cooldownMinutes
    {
      get { return _cooldownMinutes; }
      set { _cooldownMinutes = value; }
    }
    private int _shieldMinutes;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"shieldMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shieldMinutes
    {
      get { return _shieldMinutes; }
      set { _shieldMinutes = value; }
    }
    private string _descKey;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descKey
    {
      get { return _descKey; }
      set { _descKey = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
