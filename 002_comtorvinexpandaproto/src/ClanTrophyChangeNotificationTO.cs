/*
 * Reports a clan's new trophy total as a protobuf-net message: a required clan id and total, and a
 * repeated list of per-member changes under tag 3.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTrophyChangeNotificationTO")]
  public class ClanTrophyChangeNotificationTO : IExtensible
  {
    private string _clanId;
    [ProtoMember(1, IsRequired = true, Name="clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }

    private int _clanTrophy;
    [ProtoMember(2, IsRequired = true, Name="clanTrophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clanTrophy
    {
      get { return _clanTrophy; }
      set { _clanTrophy = value; }
    }

    /// <summary>
    /// Get-only: protobuf-net fills it by adding each tag-3 element on read, so reading into an
    /// instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<ClanMemberTrophyChangeTO> _memberTrophyChange = new System.Collections.Generic.List<ClanMemberTrophyChangeTO>();
    [ProtoMember(3, Name="memberTrophyChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanMemberTrophyChangeTO> memberTrophyChange
    {
      get { return _memberTrophyChange; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
