/*
 * Describes the end of a league for one recipient. Two required league identifiers and the
 * required position and score are always written. rewardId is optional and falls back to the empty
 * string. The int fields are written as varints.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueEndNotificationTO")]
  public class LeagueEndNotificationTO : global::ProtoBuf.IExtensible
  {
    
    private string _leagueId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"leagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leagueId
    {
      get { return _leagueId; }
      set { _leagueId = value; }
    }
    private string _leagueRoomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"leagueRoomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leagueRoomId
    {
      get { return _leagueRoomId; }
      set { _leagueRoomId = value; }
    }
    /// <summary>
    /// Because the DefaultValue is the empty string, an empty rewardId is left off the wire, and
    /// readers see the empty string when field 3 is absent, not null.
    /// </summary>
    private string _rewardId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    private int _position;
    /// <summary>
    /// An int varint for a small value such as 3 is one byte after its key byte 4 &lt;&lt; 3 | 0 =
    /// 32; a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private int _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
