/*
 * Carries one required contestId string as field 1 of a protobuf-net message. A new instance holds
 * null until the id is assigned, and undeclared incoming fields are kept in the extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqEnrollContest")]
  [global::System.Serializable]
  public class ReqEnrollContest : IExtensible
  {
    private string _contestId;

    private IExtension extensionObject;

    public ReqEnrollContest() { }
    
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
