/*
 * Pairs a level with a cap as two required varint integers in a protobuf-net message. Neither
 * field has a default, so both are written even when 0.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  [Serializable, ProtoContract(Name=@"BuildingLevelCap")]
  public class BuildingLevelCap : IExtensible
  {
    public BuildingLevelCap() {}
    

    private int _level;
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// With TwosComplement, a negative cap costs ten bytes on the wire, while values from 0 to 127
    /// take one byte.
    /// </summary>
    private int _cap;
    [ProtoMember(2, IsRequired = true, Name=@"cap", DataFormat = DataFormat.TwosComplement)]
    public int cap
    {
      get { return _cap; }
      set { _cap = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
