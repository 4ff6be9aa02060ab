/*
 * Protobuf message with one optional nested message, uid, at field 1.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetIdentity")]
  public class RespGetIdentity : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Null is the default, so a null uid is left off the wire, and a reader that finds no field 1
    /// leaves it null.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(IdentityTO))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public IdentityTO uid { get; set; } = null;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
