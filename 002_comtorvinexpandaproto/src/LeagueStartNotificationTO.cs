/*
 * Carries three required values for the start of a league: two string identifiers and a long start
 * time. All three are always written. The time is a varint, and the extension buffer keeps any
 * unknown fields.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueStartNotificationTO")]
  public class LeagueStartNotificationTO : global::ProtoBuf.IExtensible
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
    /// The start time is a signed 64-bit varint, so a large positive value takes up to nine or ten
    /// bytes, and the class applies no unit or range check.
    /// </summary>
    private long _leagueStartTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"leagueStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long leagueStartTime
    {
      get { return _leagueStartTime; }
      set { _leagueStartTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
