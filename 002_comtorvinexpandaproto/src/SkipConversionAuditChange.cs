/*
 * Has the same shape as SkipCampCooldownAuditChange, a building id and a ResourceTO cost, but both
 * members are optional here, with defaults of 0 and null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipConversionAuditChange")]
  public partial class SkipConversionAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// 0 equals the DefaultValue and is omitted. A reader that finds no field 1 keeps 0.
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
    /// A null cost writes nothing for field 2, and a reader that finds no field 2 leaves the cost
    /// null. Code that reads this message must therefore handle a missing cost.
    /// </summary>
    private ResourceTO _costToSkip = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costToSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO costToSkip
    {
      get { return _costToSkip; }
      set { _costToSkip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
