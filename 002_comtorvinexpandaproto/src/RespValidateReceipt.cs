/*
 * Protobuf message with five optional fields: an enum result, two flags and two signed 32-bit
 * counts. Each is omitted when it equals the default named in its DefaultValue attribute. The
 * field initializers hold the same defaults, so an absent field reads back unchanged.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespValidateReceipt")]
  public class RespValidateReceipt : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// UnknownValidationResultType is the default, so that result is never written, and a reader
    /// that finds no field 1 also yields it. The enum travels as its underlying integer.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(ValidationResultType.UnknownValidationResultType)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ValidationResultType result
    {
      get { return _result; }
      set { _result = value; }
    }
    private ValidationResultType _result = ValidationResultType.UnknownValidationResultType;
    /// <summary>
    /// Both flags are written only when true.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"retry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool retry
    {
      get { return _retry; }
      set { _retry = value; }
    }
    private bool _retry = default(bool);

    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bug
    {
      get { return _bug; }
      set { _bug = value; }
    }
    private bool _bug = default(bool);

    /// <summary>
    /// Zero counts are not sent and read back as zero. A negative count is sign-extended and takes
    /// ten bytes on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currencyRewarded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currencyRewarded
    {
      get { return _currencyRewarded; }
      set { _currencyRewarded = value; }
    }
    private int _currencyRewarded = default(int);

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"onyxRewarded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int onyxRewarded
    {
      get { return _onyxRewarded; }
      set { _onyxRewarded = value; }
    }
    private int _onyxRewarded = default(int);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
