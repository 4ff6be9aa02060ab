/*
 * Carries one required clide string as protobuf-net field 1. The field has no initializer, so it
 * stays null until assigned, and undeclared wire fields are kept in the extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugRemoveCloak")]
  [global::System.Serializable]
  public class ReqDebugRemoveCloak : IExtensible
  {
    private string _clide;

    private IExtension extensionObject;

    public ReqDebugRemoveCloak() { }
    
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
