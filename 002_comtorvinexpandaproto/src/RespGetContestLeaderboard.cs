/*
 * Protobuf message holding clan leaderboard entries as repeated field 1. The list is created with
 * the object and filled in place on read, so callers add to it rather than assign it.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetContestLeaderboard")]
  public class RespGetContestLeaderboard : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<ClanLeaderboardTO> _topClans = new List<ClanLeaderboardTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"topClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanLeaderboardTO> topClans
    {
      get { return _topClans; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
