/*
 * Protobuf message with one optional nested player state at field number 2.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetProfile")]
  public class RespGetProfile : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// No member here uses number 1, so a field 1 on the wire is kept in the extension object. A
    /// null state is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(PlayerStateTO))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerStateTO playerState { get; set; } = null;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
