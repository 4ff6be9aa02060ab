/*
 * Protobuf message with four required fields: three strings and a signed 64-bit expiry value.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespLogin")]
  public class RespLogin : IExtensible
  {
    private IExtension extensionObject;
    private string _authenticationTicket;
    /// <summary>
    /// Required fields are written even at their default. None of the four has an initializer, so
    /// on a new object the strings start null and expiryTime starts at zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string authenticationTicket
    {
      get { return _authenticationTicket; }
      set { _authenticationTicket = value; }
    }
    private string _clide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private long _expiryTime;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, and a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"expiryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long expiryTime
    {
      get { return _expiryTime; }
      set { _expiryTime = value; }
    }
    private string _cinta;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cinta
    {
      get { return _cinta; }
      set { _cinta = value; }
    }

    /// <summary>
    /// Keeps fields numbered above 4, and any other field this type has no member for, so they are
    /// not lost when the object is read and written back.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
