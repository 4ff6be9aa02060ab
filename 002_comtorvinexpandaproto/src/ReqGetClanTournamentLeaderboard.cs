/*
 * Combines the two optional int fields of ReqGetClanLeaderboard with an optional clanTournamentId
 * string as field 3. Protobuf-net serializes all three and skips any that hold their default on
 * write.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetClanTournamentLeaderboard")]
  [global::System.Serializable]
  public class ReqGetClanTournamentLeaderboard : IExtensible
  {
    private int _numOfClans = 0;
    private int _startIndex = 0;
    /// <summary>
    /// Starts as "", its declared default, so an unset id is omitted and reads back as "" rather
    /// than null.
    /// </summary>
    private string _clanTournamentId = "";
    
    /// <summary>
    /// TwosComplement stores the int as a plain varint: 100 fits in one byte, while a negative
    /// count would be sign-extended to ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false,  Name=@"numOfClans", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int numOfClans
    {
      get { return _numOfClans; }
      set { _numOfClans = value; }
    }
    [ProtoMember(2, IsRequired = false,  Name=@"startIndex", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startIndex
    {
      get { return _startIndex; }
      set { _startIndex = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"clanTournamentId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clanTournamentId
    {
      get { return _clanTournamentId; }
      set { _clanTournamentId = value; }
    }

    private IExtension extensionObject;

    public ReqGetClanTournamentLeaderboard() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
