/*
 * Protobuf message with one optional flag at field 1.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespSaveFullName")]
  public class RespSaveFullName : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// False is the default, so only a true flag is written. An absent field reads back as false,
    /// which makes false and not sent look the same to the reader.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hasInappropriateName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasInappropriateName
    {
      get { return _hasInappropriateName; }
      set { _hasInappropriateName = value; }
    }
    private bool _hasInappropriateName = default(bool);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
