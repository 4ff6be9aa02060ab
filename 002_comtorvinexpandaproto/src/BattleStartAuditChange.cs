/*
 * Records the start of a battle as a protobuf-net message: a required defender id, an optional
 * node id, and energy snapshots from before and after. Optional members that hold their default,
 * an empty string or null, are left off the wire and come back as that default when read.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStartAuditChange")]
  public class BattleStartAuditChange : global::ProtoBuf.IExtensible
  {
    public BattleStartAuditChange() {}
    
    /// <summary>
    /// This is a required tag-1 member with no initializer, so it stays null until a caller sets
    /// it.
    /// </summary>
    private string _defenderClide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defenderClide
    {
      get { return _defenderClide; }
      set { _defenderClide = value; }
    }
  
    private string _territoryNodeId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string territoryNodeId
    {
      get { return _territoryNodeId; }
      set { _territoryNodeId = value; }
    }
  
    /// <summary>
    /// energyBefore and energyAfter are independent: either may be null, and this class neither
    /// compares them nor derives one from the other.
    /// </summary>
    private com.torvinex.panda.proto.EnergyStateTO _energyBefore = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"energyBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.EnergyStateTO energyBefore
    {
      get { return _energyBefore; }
      set { _energyBefore = value; }
    }
  
    private com.torvinex.panda.proto.EnergyStateTO _energyAfter = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"energyAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.EnergyStateTO energyAfter
    {
      get { return _energyAfter; }
      set { _energyAfter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
