/*
 * Protobuf message carrying tournament player entries as repeated field 1 in a get-only, readonly
 * list. An empty list puts nothing on the wire, and unknown fields go to the extension object.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetTournamentLeaderboard")]
  public class RespGetTournamentLeaderboard : IExtensible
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
