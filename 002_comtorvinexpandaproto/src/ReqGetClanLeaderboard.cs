/*
 * Carries two optional ints, numOfClans and startIndex, as varint fields 1 and 2 of a protobuf-net
 * message.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetClanLeaderboard")]
  [global::System.Serializable]
  public class ReqGetClanLeaderboard : IExtensible
  {
    /// <summary>
    /// Both default to 0, and a 0 is not written. A request with numOfClans 25 and startIndex 0
    /// encodes only field 1, and the reader then sees startIndex 0.
    /// </summary>
    private int _numOfClans = 0;
    private int _startIndex = 0;
    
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

    private IExtension extensionObject;

    public ReqGetClanLeaderboard() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
