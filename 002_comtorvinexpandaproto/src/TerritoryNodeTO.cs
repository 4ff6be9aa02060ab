/*
 * Protobuf-net contract for one node's live state in a territory war: the node id, a list of
 * per-clan entries and the owning clan id. Fields arriving under unknown tags are kept in the
 * extension object, so they survive a read-then-write round trip.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryNodeTO")]
  public class TerritoryNodeTO : global::ProtoBuf.IExtensible
  {

    private string _nodeId;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Get-only and readonly, so protobuf-net appends decoded clan entries to this same list
    /// instead of replacing it; an empty list writes nothing under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TerritoryNodeClanTO> _clans = new global::System.Collections.Generic.List<TerritoryNodeClanTO>();
    /// <summary>
    /// Starts as "" to match DefaultValue(""), so an unset owner is not written and reads back as
    /// "" rather than null.
    /// </summary>
    private string _ownedClanId = "";

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nodeId
    {
      get { return _nodeId; }
      set { _nodeId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"clans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TerritoryNodeClanTO> clans
    {
      get { return _clans; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ownedClanId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string ownedClanId
    {
      get { return _ownedClanId; }
      set { _ownedClanId = value; }
    }

  }
  
}
