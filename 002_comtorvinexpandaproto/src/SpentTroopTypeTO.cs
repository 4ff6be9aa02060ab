/*
 * One element of SpentTroopListTO.spentTroops: a required troopType string and a required
 * quantity.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SpentTroopTypeTO")]
  public class SpentTroopTypeTO : global::ProtoBuf.IExtensible {
    public SpentTroopTypeTO() {}
    
    /// <summary>
    /// Null until set; quantity, by contrast, starts at 0 and, being required, is written even at
    /// 0.
    /// </summary>
    private string _troopType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopType {
      get { return _troopType; }
      set { _troopType = value; }
    }
    /// <summary>
    /// Entries sharing a troopType stay separate elements in the list; nothing here sums them.
    /// </summary>
    private int _quantity;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quantity {
      get { return _quantity; }
      set { _quantity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
