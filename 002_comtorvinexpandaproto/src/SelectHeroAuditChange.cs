/*
 * Names a building by integer id and a hero by string id in a protobuf-net message. Both members
 * are optional, with defaults of 0 and the empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectHeroAuditChange")]
  public partial class SelectHeroAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A buildingId of 0 equals the DefaultValue, so it is not written, and the reader keeps 0 from
    /// this initializer. As a result, 0 and absent cannot be told apart.
    /// </summary>
    private int _buildingId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// Starts as "" rather than null, matching its DefaultValue. An unset heroId is therefore
    /// skipped on write and reads back as "".
    /// </summary>
    private string _heroId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
