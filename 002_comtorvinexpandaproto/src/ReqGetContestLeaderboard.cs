/*
 * Carries the same numOfClans and startIndex int pair as the clan leaderboard requests, plus an
 * optional contestId string as field 3. All three are optional, and protobuf-net omits any that
 * hold their default on write.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetContestLeaderboard")]
  [global::System.Serializable]
  public class ReqGetContestLeaderboard : IExtensible
  {
    /// <summary>
    /// Both ints start at 0, which is also their declared default. A request with numOfClans 10 and
    /// startIndex 0 writes only field 1, plus field 3 when contestId is non-empty.
    /// </summary>
    private int _numOfClans = 0;
    private int _startIndex = 0;
    private string _contestId = "";
    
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
    [ProtoMember(3, IsRequired = false, Name=@"contestId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }

    private IExtension extensionObject;

    public ReqGetContestLeaderboard() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
