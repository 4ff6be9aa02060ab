/*
 * Protobuf message with one optional nested locale message at field 1.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespSetLocaleConfig")]
  public class RespSetLocaleConfig : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// The default is null, so a null config is left off the wire, and an absent field 1 leaves the
    /// property null after a read.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(LocaleTO))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"localeConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LocaleTO localeConfig { get; set; } = null;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
