/*
 * Holds one required string, gachaId, as field 1 of a protobuf-net message. Unknown fields read
 * from the wire are kept in the lazily created extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqClaimGacha")]
  [global::System.Serializable]
  public class ReqClaimGacha : IExtensible
  {
    private string _gachaId;

    private IExtension extensionObject;

    public ReqClaimGacha() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"gachaId", DataFormat = DataFormat.Default)]
    public string gachaId
    {
      get { return _gachaId; }
      set { _gachaId = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
