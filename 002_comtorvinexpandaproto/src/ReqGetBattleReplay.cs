/*
 * Carries one required replayID string as protobuf-net field 1. With no initializer it stays null
 * until set, and unrecognised fields read from the wire are preserved in the extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetBattleReplay")]
  [global::System.Serializable]
  public class ReqGetBattleReplay : IExtensible
  {
    private string _replayID;

    private IExtension extensionObject;

    public ReqGetBattleReplay() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"replayID", DataFormat = DataFormat.Default)]
    public string replayID
    {
      get { return _replayID; }
      set { _replayID = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
