/*
 * Pairs a building id with an on/off flag in a protobuf-net message. Both members are optional and
 * default to 0 and false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetHeroDefenceEnabledAuditChange")]
  public partial class SetHeroDefenceEnabledAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A buildingId of 0 is skipped on write and comes back as 0 from this initializer.
    /// </summary>
    private int _buildingId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// false is the DefaultValue, so only true is put on the wire. A reader that finds no field 2
    /// keeps false, which is how a disabled state is carried.
    /// </summary>
    private bool _enabled = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
