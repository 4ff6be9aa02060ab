/*
 * Carries one required clanId string as field 1 of a protobuf-net message. Fields the class does
 * not declare are stored in the extension object, so a re-serialized copy still contains them.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugEndClanWar")]
  [global::System.Serializable]
  public class ReqDebugEndClanWar : IExtensible
  {
    private string _clanId;

    private IExtension extensionObject;

    public ReqDebugEndClanWar() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = DataFormat.Default)]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
