/*
 * Describes one reward token entry as a protobuf-net message: a required string id plus shop
 * presentation data, a price and a resource name, each bound to a fixed field number. Only the id
 * is marked required. The other eight members carry a DefaultValue equal to their field
 * initializer, so a value still at that default is left off the wire, and a reader that finds no
 * such field keeps the initializer. Fields from the stream that match no member here are kept in
 * the extension object, so they are written back when the instance is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardTokenTemplate")]
  public partial class RewardTokenTemplate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No initializer, so a new instance has a null id until it is set. IsRequired makes the
    /// serializer write it without the default-value check that the other members get.
    /// </summary>
    private string _id;
    /// <summary>
    /// Each optional field's initializer must match the DefaultValue on its property. If this were
    /// set to "shop" while DefaultValue stayed "", a writer holding "" would skip the field and the
    /// reader would get "shop" back instead.
    /// </summary>
    private string _shopCategory = "";
    /// <summary>
    /// default(int) is 0, so a price of 0 is not written and reads back as 0. TwosComplement
    /// encodes it as a plain varint, so a negative price takes ten bytes.
    /// </summary>
    private int _purchasePrice = default(int);
    private string _purchaseResource = "";
    private string _shopNameKey = "";
    private string _shopDescKey = "";
    private string _reqNotMetKey = "";
    private string _shopImage = "";
    private string _shopConfirmKey = "";
    /// <summary>
    /// Field number 1 is the wire identity of id. Changing any number in this class stops it from
    /// reading data encoded under the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shopCategory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopCategory
    {
      get { return _shopCategory; }
      set { _shopCategory = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purchasePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int purchasePrice
    {
      get { return _purchasePrice; }
      set { _purchasePrice = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"purchaseResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string purchaseResource
    {
      get { return _purchaseResource; }
      set { _purchaseResource = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shopNameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopNameKey
    {
      get { return _shopNameKey; }
      set { _shopNameKey = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shopDescKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopDescKey
    {
      get { return _shopDescKey; }
      set { _shopDescKey = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reqNotMetKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reqNotMetKey
    {
      get { return _reqNotMetKey; }
      set { _reqNotMetKey = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shopImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopImage
    {
      get { return _shopImage; }
      set { _shopImage = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shopConfirmKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopConfirmKey
    {
      get { return _shopConfirmKey; }
      set { _shopConfirmKey = value; }
    }
    /// <summary>
    /// Holds fields from the stream that match no ProtoMember here. It stays null until the
    /// serializer asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject fills the field by ref the first time it is needed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
