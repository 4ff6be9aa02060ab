/*
 * Protobuf-net message pairing a clan war record with a TerritoryWarTO that holds node states;
 * both members are optional and default to null.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarStartNotificationTO")]
  public class TerritoryWarStartNotificationTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    private ClanWarTO _clanWar = null;
    private TerritoryWarTO _territoryWar = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A member absent on the wire is null after reading, so a receiver must check clanWar before
    /// dereferencing it.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanWarTO clanWar
    {
      get { return _clanWar; }
      set { _clanWar = value; }
    }

    /// <summary>
    /// Carried under tag 2; its nodes list holds each node's owner and clan entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryWar", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public TerritoryWarTO territoryWar
    {
      get { return _territoryWar; }
      set { _territoryWar = value; }
    }

  }
  
}
