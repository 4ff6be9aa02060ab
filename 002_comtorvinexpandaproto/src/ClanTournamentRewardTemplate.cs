/*
 * Describes one clan tournament reward as a protobuf-net message. A required id is followed by
 * optional fields for the owning tournament, a leaderboard position range, four integer reward
 * amounts, building and token id strings, name and description keys, an image and a claim expiry
 * in days. Each optional field's initializer equals its DefaultValue, so fields left at "" or 0
 * are not written and read back with those same values.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTournamentRewardTemplate")]
  public class ClanTournamentRewardTemplate : IExtensible
  {
    private string _id;
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Empty rather than null by default, so a template read without tag 2 still returns a string.
    /// </summary>
    private string _clanTournamentId = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name="clanTournamentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanTournamentId
    {
      get { return _clanTournamentId; }
      set { _clanTournamentId = value; }
    }

    /// <summary>
    /// Held as one string that this class never parses, so whatever format it carries is written
    /// and read back unchanged.
    /// </summary>
    private string _leaderboardPositionRange = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name="leaderboardPositionRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leaderboardPositionRange
    {
      get { return _leaderboardPositionRange; }
      set { _leaderboardPositionRange = value; }
    }

    /// <summary>
    /// Zero is skipped on write, so a reward that grants none of this amount adds no bytes; a
    /// negative value would still be written, as a ten-byte varint.
    /// </summary>
    private int _rewardSolid = 0;
    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name="rewardSolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardSolid
    {
      get { return _rewardSolid; }
      set { _rewardSolid = value; }
    }

    private int _rewardLiquid = 0;
    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name="rewardLiquid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardLiquid
    {
      get { return _rewardLiquid; }
      set { _rewardLiquid = value; }
    }

    private int _rewardGas = 0;
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name="rewardGas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardGas
    {
      get { return _rewardGas; }
      set { _rewardGas = value; }
    }

    private int _rewardPremium = 0;
    [DefaultValue(0)]
    [ProtoMember(7, IsRequired = false, Name="rewardPremium", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardPremium
    {
      get { return _rewardPremium; }
      set { _rewardPremium = value; }
    }

    /// <summary>
    /// A single string rather than a repeated field, so any list it holds is not split here and
    /// travels as one length-prefixed value.
    /// </summary>
    private string _buildingIds = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name="buildingIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buildingIds
    {
      get { return _buildingIds; }
      set { _buildingIds = value; }
    }

    /// <summary>
    /// Same as buildingIds: one length-prefixed string, omitted when empty.
    /// </summary>
    private string _tokenIds = "";
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name="tokenIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tokenIds
    {
      get { return _tokenIds; }
      set { _tokenIds = value; }
    }

    /// <summary>
    /// Sent as a key string, not as display text.
    /// </summary>
    private string _rewardNameKey = "";
    [DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name="rewardNameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardNameKey
    {
      get { return _rewardNameKey; }
      set { _rewardNameKey = value; }
    }

    private string _rewardDescKey = "";
    [DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name="rewardDescKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardDescKey
    {
      get { return _rewardDescKey; }
      set { _rewardDescKey = value; }
    }

    private string _rewardImage = "";
    [DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name="rewardImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardImage
    {
      get { return _rewardImage; }
      set { _rewardImage = value; }
    }

    /// <summary>
    /// 0 is both the default and the value omitted on write, so a reader cannot tell an explicit 0
    /// from an absent tag 13.
    /// </summary>
    private int _claimTimeExpiryDays = 0;
    [DefaultValue(0)]
    [ProtoMember(13, IsRequired = false, Name="claimTimeExpiryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int claimTimeExpiryDays
    {
      get { return _claimTimeExpiryDays; }
      set { _claimTimeExpiryDays = value; }
    }
    /// <summary>
    /// Stores fields with undeclared tags so they are written back out after a round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
