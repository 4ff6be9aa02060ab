/*
 * Protobuf-net message that bundles one PlayerStateTO with two repeated lists, battles and
 * queuedNotifications. The lists are created with the object and exposed without setters, so
 * callers fill them through Add. Protobuf-net also decodes items into those same instances. Field
 * numbers the contract does not declare are kept in extensionObject and written back out on
 * reserialization.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SnapshotTO")]
  public class SnapshotTO : global::ProtoBuf.IExtensible {
    public SnapshotTO() {}
    
    /// <summary>
    /// Has no initializer, so player stays null until assigned, even though the contract marks it
    /// required.
    /// </summary>
    private com.torvinex.panda.proto.PlayerStateTO _player;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.panda.proto.PlayerStateTO player {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Readonly and never null; each element becomes one repeated entry under tag 2, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleReplayTO> _battles = new global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleReplayTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.BattleReplayTO> battles {
      get { return _battles; }
    }
  
    private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.QueuedNotificationTO> _queuedNotifications = new global::System.Collections.Generic.List<com.torvinex.panda.proto.QueuedNotificationTO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"queuedNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.panda.proto.QueuedNotificationTO> queuedNotifications {
      get { return _queuedNotifications; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
