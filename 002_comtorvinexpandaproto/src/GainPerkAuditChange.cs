/*
 * Records a perk gain as a protobuf-net message: the perk type and level, plus skill point counts
 * before and after for both the available and the spent totals. All six fields are required, so
 * each is written even when 0. The extension object keeps any unknown fields through a round trip.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GainPerkAuditChange")]
  public partial class GainPerkAuditChange : global::ProtoBuf.IExtensible {
    public GainPerkAuditChange() {}
    
    /// <summary>
    /// No initializer, so null on a new instance until assigned.
    /// </summary>
    private string _perkType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"perkType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string perkType {
      get { return _perkType; }
      set { _perkType = value; }
    }
    /// <summary>
    /// Required int, written as a varint even when 0.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The two pairs that follow are stored exactly as given; nothing here ties after to before, so
    /// available 5 to 4 with spent 10 to 11 is kept as set.
    /// </summary>
    private int _skillPointsAvailableBefore;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"skillPointsAvailableBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPointsAvailableBefore {
      get { return _skillPointsAvailableBefore; }
      set { _skillPointsAvailableBefore = value; }
    }
    private int _skillPointsAvailableAfter;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillPointsAvailableAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPointsAvailableAfter {
      get { return _skillPointsAvailableAfter; }
      set { _skillPointsAvailableAfter = value; }
    }
    /// <summary>
    /// Required like the available pair, so a spent count of 0 still goes out as tag 0x28 then
    /// 0x00.
    /// </summary>
    private int _skillPointsSpentBefore;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"skillPointsSpentBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPointsSpentBefore {
      get { return _skillPointsSpentBefore; }
      set { _skillPointsSpentBefore = value; }
    }
    /// <summary>
    /// Last required field; a negative count would take ten bytes as a TwosComplement varint.
    /// </summary>
    private int _skillPointsSpentAfter;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"skillPointsSpentAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPointsSpentAfter {
      get { return _skillPointsSpentAfter; }
      set { _skillPointsSpentAfter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
