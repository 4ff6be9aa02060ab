/*
 * Carries the result of one clan tournament as a protobuf-net message with four required fields,
 * tags 1 to 4: the tournament and reward ids, the position and the score. Because they are
 * required, the two ints are written even when they are 0.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTournamentEndNotificationTO")]
  public class ClanTournamentEndNotificationTO : IExtensible
  {
    private string _clanTournamentId;
    [ProtoMember(1, IsRequired = true, Name="clanTournamentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanTournamentId
    {
      get { return _clanTournamentId; }
      set { _clanTournamentId = value; }
    }

    private string _rewardId;
    [ProtoMember(2, IsRequired = true, Name="rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }

    private int _position;
    /// <summary>
    /// Plain varint: a position of 5 takes one byte after its key, while a negative value would
    /// take ten.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    private int _score;
    /// <summary>
    /// A 32-bit int, unlike the long tournamentScore in ClanTO, so a score beyond int range cannot
    /// be carried here.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
