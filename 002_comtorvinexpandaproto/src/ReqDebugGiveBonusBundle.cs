/*
 * Holds one required bonusBundleId string as field 1 of a protobuf-net message. Unknown wire
 * fields are kept in the lazily created extension object so they round-trip.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugGiveBonusBundle")]
  [global::System.Serializable]
  public class ReqDebugGiveBonusBundle : IExtensible
  {
    private string _bonusBundleId;

    private IExtension extensionObject;

    public ReqDebugGiveBonusBundle() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"bonusBundleId", DataFormat = DataFormat.Default)]
    public string bonusBundleId
    {
      get { return _bonusBundleId; }
      set { _bonusBundleId = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
