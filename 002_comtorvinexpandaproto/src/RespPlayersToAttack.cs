/*
 * Protobuf message listing rival player entries as repeated field 1. The list is created with the
 * object and never reassigned, and each entry read from the wire is appended to it.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespPlayersToAttack")]
  public class RespPlayersToAttack : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<PlayerRivalTO> _otherPlayers = new List<PlayerRivalTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"otherPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerRivalTO> otherPlayers
    {
      get { return _otherPlayers; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
