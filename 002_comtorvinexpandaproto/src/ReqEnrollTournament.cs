/*
 * Holds a required contestId string as field 1, the same wire layout as ReqEnrollContest; only the
 * class and contract name distinguish the two in code. Unknown incoming fields go to the extension
 * object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqEnrollTournament")]
  [global::System.Serializable]
  public class ReqEnrollTournament : IExtensible
  {
    private string _contestId;

    private IExtension extensionObject;

    public ReqEnrollTournament() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"contestId", DataFormat = DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
