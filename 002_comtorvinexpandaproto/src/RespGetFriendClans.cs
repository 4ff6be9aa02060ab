/*
 * Protobuf message whose only field, number 1, is a repeated list of friend clan entries. Readers
 * append into the readonly list, which is never null and puts nothing on the wire when empty.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetFriendClans")]
  public class RespGetFriendClans : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<FriendClanTO> _clans = new List<FriendClanTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"clans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FriendClanTO> clans
    {
      get { return _clans; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
