/*
 * Protobuf message listing player profiles as repeated field 1. It is read and written through a
 * get-only list that protobuf-net fills by adding items rather than by replacing the list.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetLeaderboard")]
  public class RespGetLeaderboard : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<ProfileTO> _topPlayers = new List<ProfileTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"topPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProfileTO> topPlayers
    {
      get { return _topPlayers; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
