/*
 * Carries three required fields for protobuf-net: the target clide, the cloakByClide string and a
 * long expiry. Unknown fields are kept in the extension object so they round-trip.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugAddCloak")]
  [global::System.Serializable]
  public class ReqDebugAddCloak : IExtensible
  {
    private string _clide;
    private string _cloakByClide;
    /// <summary>
    /// Encoded as a TwosComplement varint. Because IsRequired is true, protobuf-net writes it even
    /// when its value is 0.
    /// </summary>
    private long _expiry;

    private IExtension extensionObject;

    public ReqDebugAddCloak() { }
    
    [ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cloakByClide", DataFormat = DataFormat.Default)]
    public string cloakByClide
    {
      get { return _cloakByClide; }
      set { _cloakByClide = value; }
    }
    [ProtoMember(3, IsRequired = true,  Name=@"expiry", DataFormat = DataFormat.TwosComplement)]
    public long expiry
    {
      get { return _expiry; }
      set { _expiry = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
