/*
 * Protobuf-net row giving gas and clan XP amounts for a winning position at a castle level.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarRewards")]
  public class TerritoryWarRewards : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// gas and clanXP are optional with default 0, so a zero amount is not written and reads back
    /// as 0.
    /// </summary>
    private int _gas = default(int);
    private int _clanXP = default(int);
    private int _winningPosition;
    private int _castleLevel;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int gas
    {
      get { return _gas; }
      set { _gas = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clanXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int clanXP
    {
      get { return _clanXP; }
      set { _clanXP = value; }
    }

    /// <summary>
    /// Tags do not follow source order: winningPosition is tag 1 and castleLevel is tag 5. The wire
    /// uses tag numbers, so reordering members is harmless but renumbering breaks stored data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"winningPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winningPosition
    {
      get { return _winningPosition; }
      set { _winningPosition = value; }
    }

    /// <summary>
    /// Required, so castleLevel is written even when 0, unlike gas and clanXP.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int castleLevel
    {
      get { return _castleLevel; }
      set { _castleLevel = value; }
    }

  }
  
}
