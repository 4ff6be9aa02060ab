/*
 * Holds one required clide string as protobuf-net field 1. The field is reference-typed with no
 * initializer, so a newly constructed message has clide null until it is set.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugDeletePlayer")]
  [global::System.Serializable]
  public class ReqDebugDeletePlayer : IExtensible
  {
    private string _clide;

    private IExtension extensionObject;

    public ReqDebugDeletePlayer() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
