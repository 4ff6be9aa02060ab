/*
 * Protobuf message with two separate repeated lists of clan entries, field 1 and field 2, both of
 * the same element type.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespRecommendClan")]
  public class RespRecommendClan : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<ClanTO> _clans = new List<ClanTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"clans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanTO> clans
    {
      get { return _clans; }
    }

    /// <summary>
    /// Kept apart from clans only by field number: an entry sent under tag 2 lands here and not in
    /// clans. Neither list is ever null.
    /// </summary>
    private readonly List<ClanTO> _promotedClans = new List<ClanTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"promotedClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanTO> promotedClans
    {
      get { return _promotedClans; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
