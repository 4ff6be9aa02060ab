/*
 * Reports a finished clan war as a protobuf-net message. It has a required resource reward and a
 * required war record, both embedded messages. It also has an optional reward for top players and
 * a repeated list of top player ids.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanWarFinishedTO")]
  public class ClanWarFinishedTO : IExtensible
  {
    private ResourceTO _resourceReward;
    [ProtoMember(1, IsRequired = true, Name="resourceReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ResourceTO resourceReward
    {
      get { return _resourceReward; }
      set { _resourceReward = value; }
    }

    private ClanWarTO _clanwar;
    [ProtoMember(2, IsRequired = true, Name="clanwar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanWarTO clanwar
    {
      get { return _clanwar; }
      set { _clanwar = value; }
    }

    /// <summary>
    /// Null unless set and left unwritten while null, so a reader sees null when no top-player
    /// reward was sent.
    /// </summary>
    private ResourceTO _topPlayersResourceReward = null;
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name="topPlayersResourceReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ResourceTO topPlayersResourceReward
    {
      get { return _topPlayersResourceReward; }
      set { _topPlayersResourceReward = value; }
    }

    /// <summary>
    /// Each string is written as its own tag-4 entry; the list is get-only and is filled by adding
    /// to it on read.
    /// </summary>
    private readonly List<string> _topPlayerClides = new System.Collections.Generic.List<string>();
    [ProtoMember(4, Name="topPlayerClides", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> topPlayerClides
    {
      get { return _topPlayerClides; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
