/*
 * Same layout as SwitchBuildingVariantAuditChange, except that the required tag 1 is a troopType
 * string instead of an integer building id.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SwitchTroopVariantAuditChange")]
  public class SwitchTroopVariantAuditChange : global::ProtoBuf.IExtensible {
    public SwitchTroopVariantAuditChange() {}
    
    /// <summary>
    /// Has no initializer, so troopType is null until assigned.
    /// </summary>
    private string _troopType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopType {
      get { return _troopType; }
      set { _troopType = value; }
    }
    /// <summary>
    /// Skipped while "", and a message without tag 2 also decodes to "", so the two cases look the
    /// same to a receiver.
    /// </summary>
    private string _variantId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"variantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string variantId {
      get { return _variantId; }
      set { _variantId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
