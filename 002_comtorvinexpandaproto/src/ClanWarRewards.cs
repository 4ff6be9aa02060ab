/*
 * Gives the rewards for one honour level as a protobuf-net message: a required honour level under
 * tag 2, and optional premium and clan XP under tags 3 and 4, both defaulting to 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanWarRewards")]
  public class ClanWarRewards : IExtensible
  {
    private int _honourLevel;
    /// <summary>
    /// Numbering starts at 2 because tag 1 is not declared, so incoming tag-1 data goes to the
    /// extension object.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="honourLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honourLevel
    {
      get { return _honourLevel; }
      set { _honourLevel = value; }
    }

    private int _premium = 0;
    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name="premium", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int premium
    {
      get { return _premium; }
      set { _premium = value; }
    }

    private int _clanXP = 0;
    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name="clanXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clanXP
    {
      get { return _clanXP; }
      set { _clanXP = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
