/*
 * Same shape as SkipUpgradingHeroAuditChange: an optional heroType string and an optional nested
 * ResourceTO, here named costToUpgrade.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StartUpgradingHeroAuditChange")]
  public class StartUpgradingHeroAuditChange : global::ProtoBuf.IExtensible {
    public StartUpgradingHeroAuditChange() {}
    
    /// <summary>
    /// The "" default is never written, so an empty heroType decodes exactly like a missing one.
    /// </summary>
    private string _heroType = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroType {
      get { return _heroType; }
      set { _heroType = value; }
    }
    /// <summary>
    /// Left null unless set. A null value omits tag 2, and a decoded message without tag 2 also
    /// leaves this null, so readers must check before use.
    /// </summary>
    private com.torvinex.panda.proto.ResourceTO _costToUpgrade = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costToUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.ResourceTO costToUpgrade {
      get { return _costToUpgrade; }
      set { _costToUpgrade = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
