/*
 * Wraps one required clide string as field 1 of a protobuf-net message. It has the same
 * single-field layout as ReqDebugRemoveCloak and differs only in its type and contract name.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugRemoveShield")]
  [global::System.Serializable]
  public class ReqDebugRemoveShield : IExtensible
  {
    private string _clide;

    private IExtension extensionObject;

    public ReqDebugRemoveShield() { }
    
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
