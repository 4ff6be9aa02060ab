/*
 * Protobuf message holding a room's tournament player list in repeated field 1. Its wire layout
 * matches RespGetTournamentLeaderboard, so bytes written by one read correctly as the other.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetTournamentRoom")]
  public class RespGetTournamentRoom : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<PlayerTournamentTO> _players = new List<PlayerTournamentTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerTournamentTO> players
    {
      get { return _players; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
