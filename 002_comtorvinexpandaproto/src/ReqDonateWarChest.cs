/*
 * Wraps one optional nested ResourceTO as field 1. When resourceToDonate is null, its starting and
 * declared default value, protobuf-net writes no field and a reader leaves it null.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDonateWarChest")]
  [global::System.Serializable]
  public class ReqDonateWarChest : IExtensible
  {
    private ResourceTO _resourceToDonate = null;
    
    [ProtoMember(1, IsRequired = false, Name=@"resourceToDonate", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO resourceToDonate
    {
      get { return _resourceToDonate; }
      set { _resourceToDonate = value; }
    }

    private IExtension extensionObject;

    public ReqDonateWarChest() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
