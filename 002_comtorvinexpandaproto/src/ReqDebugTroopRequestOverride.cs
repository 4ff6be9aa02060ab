/*
 * Holds a single required clide string as protobuf-net field 1 and no other data. Extra fields
 * found while reading are stored in the extension object instead of being dropped.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugTroopRequestOverride")]
  [global::System.Serializable]
  public class ReqDebugTroopRequestOverride : IExtensible
  {
    private string _clide;

    private IExtension extensionObject;

    public ReqDebugTroopRequestOverride() { }
    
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
