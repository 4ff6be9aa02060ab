/*
 * Defines one clan war reward tier as a protobuf-net message. Required fields hold the id, winning
 * position and honour level. Optional fields hold the resource amount, resource type and clan XP,
 * each defaulting to 0 or "".
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanWarRewardV2Template")]
  public class ClanWarRewardV2Template : IExtensible
  {
    private string _id;
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _winningPosition;
    /// <summary>
    /// Required varint written even when 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="winningPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winningPosition
    {
      get { return _winningPosition; }
      set { _winningPosition = value; }
    }

    private int _honourLevel;
    [ProtoMember(3, IsRequired = true, Name="honourLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honourLevel
    {
      get { return _honourLevel; }
      set { _honourLevel = value; }
    }

    private int _resourceAmount = 0;
    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name="resourceAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resourceAmount
    {
      get { return _resourceAmount; }
      set { _resourceAmount = value; }
    }

    /// <summary>
    /// Travels as free text next to the amount; this class does not tie the two together, so an
    /// amount with an empty type is still written.
    /// </summary>
    private string _resourceType = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name="resourceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string resourceType
    {
      get { return _resourceType; }
      set { _resourceType = value; }
    }

    /// <summary>
    /// 0 is the default and is omitted on write, so a tier that grants no XP adds no bytes.
    /// </summary>
    private int _clanXP = 0;
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name="clanXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
