/*
 * Holds one required clanId string as field 1 of a protobuf-net message. Undeclared incoming
 * fields are kept in the lazily created extension object and written back on re-serialization.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqGetClan")]
  [global::System.Serializable]
  public class ReqGetClan : IExtensible
  {
    private string _clanId;

    private IExtension extensionObject;

    public ReqGetClan() { }
    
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
