/*
 * Protobuf-net message pairing a heroType string with an optional nested ResourceTO cost. Both
 * fields are optional and are left off the wire while they hold their defaults.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SkipUpgradingHeroAuditChange")]
  public class SkipUpgradingHeroAuditChange : global::ProtoBuf.IExtensible {
    public SkipUpgradingHeroAuditChange() {}
    
    /// <summary>
    /// Starts as "", and that value is never written, so a receiver cannot tell an unset heroType
    /// from an empty one.
    /// </summary>
    private string _heroType = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroType {
      get { return _heroType; }
      set { _heroType = value; }
    }
    /// <summary>
    /// Null means the nested ResourceTO is omitted entirely, and a decoded message without tag 2
    /// leaves this null, so readers must check before use.
    /// </summary>
    private com.torvinex.panda.proto.ResourceTO _costToSkip = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costToSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.panda.proto.ResourceTO costToSkip {
      get { return _costToSkip; }
      set { _costToSkip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
