/*
 * Protobuf message carrying friend profiles in repeated field 1. An empty list writes no bytes, so
 * a reader cannot tell an empty result from an absent field, and both leave the list empty.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetFriends")]
  public class RespGetFriends : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<FriendProfileTO> _friends = new List<FriendProfileTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FriendProfileTO> friends
    {
      get { return _friends; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
