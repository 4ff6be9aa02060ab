/*
 * Protobuf-net message bundling the outcome of a territory war: a resource reward, the clan war
 * record, a second reward plus a list of string ids, and the per-clan results. Every message-typed
 * member is optional and defaults to null, so a consumer must null-check each one before use. The
 * string list is never null but may be empty.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarFinishedNotificationTO")]
  public class TerritoryWarFinishedNotificationTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A null sub-message matches DefaultValue(null) and is not written; on read, an absent tag
    /// leaves the field null, never an empty ResourceTO.
    /// </summary>
    private ResourceTO _resourceReward = null;
    private ClanWarTO _clanWar = null;
    private ResourceTO _topPlayersResourceReward = null;
    /// <summary>
    /// Repeated strings under tag 4; the readonly list is appended to on read, so deserializing
    /// into a reused instance adds to its old entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _topPlayerClides = new global::System.Collections.Generic.List<string>();
    private TerritoryWarFinishedResultsTO _territoryWarFinishedResults = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resourceReward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO resourceReward
    {
      get { return _resourceReward; }
      set { _resourceReward = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanWar", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ClanWarTO clanWar
    {
      get { return _clanWar; }
      set { _clanWar = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"topPlayersResourceReward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO topPlayersResourceReward
    {
      get { return _topPlayersResourceReward; }
      set { _topPlayersResourceReward = value; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"topPlayerClides", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> topPlayerClides
    {
      get { return _topPlayerClides; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"territoryWarFinishedResults", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public TerritoryWarFinishedResultsTO territoryWarFinishedResults
    {
      get { return _territoryWarFinishedResults; }
      set { _territoryWarFinishedResults = value; }
    }

  }
  
}
