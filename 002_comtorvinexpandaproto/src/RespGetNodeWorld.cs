/*
 * Protobuf message whose single required field 1 holds a nested village message.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetNodeWorld")]
  public class RespGetNodeWorld : IExtensible
  {
    private IExtension extensionObject;
    private VillageTO _village;
    /// <summary>
    /// There is no initializer, so village stays null on a new object until it is set or field 1 is
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"village", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public VillageTO village
    {
      get { return _village; }
      set { _village = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
