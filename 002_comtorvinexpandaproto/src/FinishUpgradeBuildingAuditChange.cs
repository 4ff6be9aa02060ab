/*
 * Carries a before and an after BuildingTO in fields 1 and 2, each written as a length-prefixed
 * nested message. Both are marked required; unknown fields pass through the extension object.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishUpgradeBuildingAuditChange")]
  public partial class FinishUpgradeBuildingAuditChange : global::ProtoBuf.IExtensible {
    public FinishUpgradeBuildingAuditChange() {}
    
    /// <summary>
    /// Both start null, and the setters store the given reference without copying, so assigning one
    /// BuildingTO to both fields makes later changes to it show in both.
    /// </summary>
    private BuildingTO _buildingBefore;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BuildingTO buildingBefore {
      get { return _buildingBefore; }
      set { _buildingBefore = value; }
    }
    private BuildingTO _buildingAfter;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BuildingTO buildingAfter {
      get { return _buildingAfter; }
      set { _buildingAfter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
