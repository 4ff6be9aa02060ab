/*
 * Describes one gacha as a protobuf-net message: a required id and optional recharge seconds,
 * start and end times and two text keys. Each optional field is skipped when it equals its
 * DefaultValue and reads back as its initializer when absent. Unknown fields are kept in the
 * extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GachaTemplate")]
  public partial class GachaTemplate : global::ProtoBuf.IExtensible {
    public GachaTemplate() {}
    
    /// <summary>
    /// Required and uninitialised, so null until a caller sets it.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Default 0, so a 0-second recharge is not written; 3600 would encode as 90 1C after tag 0x10.
    /// </summary>
    private int _rechargeTimeSeconds = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rechargeTimeSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rechargeTimeSeconds {
      get { return _rechargeTimeSeconds; }
      set { _rechargeTimeSeconds = value; }
    }
    /// <summary>
    /// Both time bounds default to 0 and are omitted at that value, so a bound of exactly 0 cannot
    /// be told apart from an unset one.
    /// </summary>
    private long _startTimeMs = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTimeMs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTimeMs {
      get { return _startTimeMs; }
      set { _startTimeMs = value; }
    }
    private long _endTimeMs = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTimeMs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTimeMs {
      get { return _endTimeMs; }
      set { _endTimeMs = value; }
    }
    /// <summary>
    /// Both text keys default to "" and are dropped when empty.
    /// </summary>
    private string _nameKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameKey {
      get { return _nameKey; }
      set { _nameKey = value; }
    }
    private string _descKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descKey {
      get { return _descKey; }
      set { _descKey = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
