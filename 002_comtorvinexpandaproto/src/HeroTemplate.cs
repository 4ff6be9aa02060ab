/*
 * Static description of one hero kind, keyed by a required string id, with tags 1 to 11 listing
 * type, level, troop link, recharge and upgrade costs, and a required token. Every field except id
 * is optional and carries a DefaultValue equal to its initializer. protobuf-net therefore omits
 * fields left at "" or 0, and a reader sees the same defaults when they are absent. Recharge time
 * appears twice: as an int in tag 5 and as a float in tag 11. Each is read independently; nothing
 * here keeps them in sync.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTemplate")]
  public partial class HeroTemplate : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The only required field. It has no initializer, so it stays null until set, unlike the
    /// optional strings, which start empty.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _heroType = "";
    /// <summary>
    /// The ProtoMember attribute comes before DefaultValue here, unlike most members. Attribute
    /// order does not affect serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroType
    {
      get { return _heroType; }
      set { _heroType = value; }
    }
    private int _heroLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroLevel
    {
      get { return _heroLevel; }
      set { _heroLevel = value; }
    }
    /// <summary>
    /// This holds only an id string. Any lookup of the referenced template happens elsewhere.
    /// </summary>
    private string _troopTemplateId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"troopTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopTemplateId
    {
      get { return _troopTemplateId; }
      set { _troopTemplateId = value; }
    }
    /// <summary>
    /// This is an int, so fractional values cannot be stored here. Tag 11 holds a float for finer
    /// values.
    /// </summary>
    private int _rechargeTimePerHp = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rechargeTimePerHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rechargeTimePerHp
    {
      get { return _rechargeTimePerHp; }
      set { _rechargeTimePerHp = value; }
    }
    /// <summary>
    /// Encoded as a varint. A value of 0 is skipped on write and comes back as 0 when absent.
    /// </summary>
    private int _rechargeTimeForDeath = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rechargeTimeForDeath", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rechargeTimeForDeath
    {
      get { return _rechargeTimeForDeath; }
      set { _rechargeTimeForDeath = value; }
    }
    /// <summary>
    /// This is a free string paired with upgradePrice. The pair is not validated in this class.
    /// </summary>
    private string _upgradeResource = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"upgradeResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string upgradeResource
    {
      get { return _upgradeResource; }
      set { _upgradeResource = value; }
    }
    private int _upgradePrice = default(int);
    /// <summary>
    /// A 0 price equals the default, so it is not written, and a reader cannot distinguish "free"
    /// from "unset".
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upgradePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upgradePrice
    {
      get { return _upgradePrice; }
      set { _upgradePrice = value; }
    }
    private int _upgradeTime = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"upgradeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upgradeTime
    {
      get { return _upgradeTime; }
      set { _upgradeTime = value; }
    }
    /// <summary>
    /// A single string, unlike HomelandTemplate, which uses a repeated list for its tokens.
    /// </summary>
    private string _tokenRequired = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tokenRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tokenRequired
    {
      get { return _tokenRequired; }
      set { _tokenRequired = value; }
    }
    private float _rechargeTimeSecsPerHp = default(float);
    /// <summary>
    /// FixedSize makes the float a 4-byte field on the wire regardless of value. A value of exactly
    /// 0 is still omitted, because it equals the DefaultValue.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rechargeTimeSecsPerHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rechargeTimeSecsPerHp
    {
      get { return _rechargeTimeSecsPerHp; }
      set { _rechargeTimeSecsPerHp = value; }
    }
    /// <summary>
    /// protobuf-net keeps fields it does not recognize in this lazily created object, so tags added
    /// by a newer schema survive a read-and-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
