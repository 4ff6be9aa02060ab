/*
 * Carries a battle result, its replay and a list of entity parameters as one protobuf-net message.
 * The two single objects are required members. The entities form a repeated field backed by a list
 * that exists from construction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SaveBattleAuditChange")]
  public partial class SaveBattleAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and exposed only through a getter, so deserialization adds items to it
    /// rather than replacing it. Reading into an instance that already holds entities appends to
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EntityParamTO> _battleEntities = new global::System.Collections.Generic.List<EntityParamTO>();
    private BattleResultTO _battleResult;
    /// <summary>
    /// Both object members have no initializer and are null on a new instance until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleResultTO battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    private BattleReplayTO _battleReplay;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleReplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleReplayTO battleReplay
    {
      get { return _battleReplay; }
      set { _battleReplay = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"battleEntities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EntityParamTO> battleEntities
    {
      get { return _battleEntities; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
