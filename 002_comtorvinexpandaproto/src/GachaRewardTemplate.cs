/*
 * Holds one reward entry as a protobuf-net message. Three fields are required: the id and gachaId
 * strings and the int probabilityPoints. The reward type, object, quantity, duration, text keys,
 * image, once-only flag and expiry days are optional. Each optional field is omitted when equal to
 * its DefaultValue and restored from its matching initializer on read. Fields this contract does
 * not name are kept in the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GachaRewardTemplate")]
  public partial class GachaRewardTemplate : global::ProtoBuf.IExtensible {
    public GachaRewardTemplate() {}
    
    /// <summary>
    /// Required and uninitialised, so it stays null until assigned; the same holds for gachaId.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    private string _gachaId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gachaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gachaId {
      get { return _gachaId; }
      set { _gachaId = value; }
    }
    /// <summary>
    /// Like the other optional strings here, "" is the default, so an empty value is not sent and
    /// reads back as "" rather than null.
    /// </summary>
    private string _rewardType = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardType {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    private string _rewardObject = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardObject {
      get { return _rewardObject; }
      set { _rewardObject = value; }
    }
    /// <summary>
    /// Default 0: a quantity of 0 is omitted, while 5 goes out as tag 0x28 then 0x05.
    /// </summary>
    private int _rewardQuantity = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardQuantity {
      get { return _rewardQuantity; }
      set { _rewardQuantity = value; }
    }
    /// <summary>
    /// Default 0 as well, so a duration of 0 days and an absent field decode the same.
    /// </summary>
    private int _rewardTimeDays = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardTimeDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardTimeDays {
      get { return _rewardTimeDays; }
      set { _rewardTimeDays = value; }
    }
    private string _rewardNameKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardNameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardNameKey {
      get { return _rewardNameKey; }
      set { _rewardNameKey = value; }
    }
    private string _rewardDescKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardDescKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardDescKey {
      get { return _rewardDescKey; }
      set { _rewardDescKey = value; }
    }
    private string _rewardImage = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rewardImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardImage {
      get { return _rewardImage; }
      set { _rewardImage = value; }
    }
    /// <summary>
    /// Required with no DefaultValue, so a value of 0 is still written under tag 10 (tag byte
    /// 0x50); it is the only required int in this message.
    /// </summary>
    private int _probabilityPoints;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"probabilityPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int probabilityPoints {
      get { return _probabilityPoints; }
      set { _probabilityPoints = value; }
    }
    /// <summary>
    /// Written as a varint 0 or 1; false is the default and is omitted, so only true appears on the
    /// wire, as tag 0x58 then 0x01.
    /// </summary>
    private bool _winOnce = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"winOnce", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool winOnce {
      get { return _winOnce; }
      set { _winOnce = value; }
    }
    /// <summary>
    /// Default 0, omitted when 0; field 12 uses tag byte 0x60.
    /// </summary>
    private int _claimTimeExpiryDays = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"claimTimeExpiryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int claimTimeExpiryDays {
      get { return _claimTimeExpiryDays; }
      set { _claimTimeExpiryDays = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
