/*
 * Protobuf message describing a league room: an optional template id string, a repeated list of
 * tournament player entries and two optional signed 64-bit scores. Each optional field is skipped
 * when it equals its default. An absent field leaves the initializer value, so each DefaultValue
 * attribute and its field initializer must agree.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetLeagueRoom")]
  public class RespGetLeagueRoom : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// The empty string is the default, so an empty id is not written and reads back as empty
    /// rather than null.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leagueTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leagueTemplateId
    {
      get { return _leagueTemplateId; }
      set { _leagueTemplateId = value; }
    }
    private string _leagueTemplateId = "";
    private readonly List<PlayerTournamentTO> _players = new List<PlayerTournamentTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerTournamentTO> players
    {
      get { return _players; }
    }

    /// <summary>
    /// Written as a plain varint: a negative score takes ten bytes, and zero is not sent at all.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"streakScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long streakScore
    {
      get { return _streakScore; }
      set { _streakScore = value; }
    }
    private long _streakScore = default(long);

    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxStreakScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long maxStreakScore
    {
      get { return _maxStreakScore; }
      set { _maxStreakScore = value; }
    }
    private long _maxStreakScore = default(long);
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
