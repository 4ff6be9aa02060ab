/*
 * Protobuf message holding clan leaderboard entries in repeated field 1, with the same wire layout
 * as RespGetContestLeaderboard. The list is never null, and readers add to it in place.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetTerritoryWarLeaderboard")]
  public class RespGetTerritoryWarLeaderboard : IExtensible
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
