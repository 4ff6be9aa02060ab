/*
 * Protobuf-net message for one starter pack: a required inAppPurchaseId string, a required
 * unlockedTime and purchasedQuantity, and three optional long timestamps that default to 0. Fields
 * are identified on the wire by tag number, not by their order in the class. Declaring
 * purchasedTime (tag 4) before purchasedQuantity (tag 3) therefore does not change the encoding.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"StarterPackDetailsTO")]
  public class StarterPackDetailsTO : global::ProtoBuf.IExtensible {
    public StarterPackDetailsTO() {}
    
    private string _inAppPurchaseId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"inAppPurchaseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string inAppPurchaseId {
      get { return _inAppPurchaseId; }
      set { _inAppPurchaseId = value; }
    }
    /// <summary>
    /// Required, so it is written even when 0, unlike the optional timestamps below, which are
    /// dropped while 0.
    /// </summary>
    private long _unlockedTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unlockedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long unlockedTime {
      get { return _unlockedTime; }
      set { _unlockedTime = value; }
    }
    /// <summary>
    /// Tag 4 sits out of declaration order; keep the number as is, since changing a tag number
    /// makes old and new encodings disagree.
    /// </summary>
    private long _purchasedTime = (long)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"purchasedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long purchasedTime {
      get { return _purchasedTime; }
      set { _purchasedTime = value; }
    }
    /// <summary>
    /// Required, so a purchasedQuantity of 0 is still written under tag 3.
    /// </summary>
    private int _purchasedQuantity;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"purchasedQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int purchasedQuantity {
      get { return _purchasedQuantity; }
      set { _purchasedQuantity = value; }
    }
    /// <summary>
    /// As with purchasedTime and lastSessionStartTime, 0 is both the initial and the skipped value,
    /// so on the receiving side 0 means unset.
    /// </summary>
    private long _lastPopUpTime = (long)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastPopUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastPopUpTime {
      get { return _lastPopUpTime; }
      set { _lastPopUpTime = value; }
    }
    private long _lastSessionStartTime = (long)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastSessionStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSessionStartTime {
      get { return _lastSessionStartTime; }
      set { _lastSessionStartTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
