/*
 * Shop and visual definition of a homeland, keyed by a required id. The other fields are optional
 * image, border, floor, effect, prefab, name and color strings, plus two int settings and two
 * repeated string lists. Scalars left at their DefaultValue are not written, and absent ones read
 * back as their initializer. The two lists are getter-only and pre-created, so deserialization
 * appends into them. A template therefore starts with empty, non-null lists. Tags run from 1 to 17
 * without gaps. Readers and writers depend on those numbers, not on member order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HomelandTemplate")]
  public partial class HomelandTemplate : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required and has no initializer, so it is null until assigned, unlike the other strings,
    /// which default to "".
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _image = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string image
    {
      get { return _image; }
      set { _image = value; }
    }
    /// <summary>
    /// An int, not a bool. Zero is the default and is omitted on the wire. No other meaning of its
    /// values is fixed by this class.
    /// </summary>
    private int _hideInShop = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hideInShop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hideInShop
    {
      get { return _hideInShop; }
      set { _hideInShop = value; }
    }
    /// <summary>
    /// A varint int. A required level of 0 is not transmitted and reads back as 0.
    /// </summary>
    private int _castleLevelRequired = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"castleLevelRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int castleLevelRequired
    {
      get { return _castleLevelRequired; }
      set { _castleLevelRequired = value; }
    }
    /// <summary>
    /// Each token is written as a separate tag-5 field, and on read each occurrence is appended. An
    /// empty list writes nothing. Because the field is readonly and has no setter, callers change
    /// its contents rather than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _tokensRequired = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"tokensRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> tokensRequired
    {
      get { return _tokensRequired; }
    }

    /// <summary>
    /// Stored as plain text or a key; this class does not interpret it.
    /// </summary>
    private string _unlockDesc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unlockDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unlockDesc
    {
      get { return _unlockDesc; }
      set { _unlockDesc = value; }
    }
    private string _border = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"border", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string border
    {
      get { return _border; }
      set { _border = value; }
    }
    private string _floor = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string floor
    {
      get { return _floor; }
      set { _floor = value; }
    }
    /// <summary>
    /// This and the following effect strings are independent fields. An empty value is the default
    /// and is left off the wire.
    /// </summary>
    private string _borderEffect = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"borderEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string borderEffect
    {
      get { return _borderEffect; }
      set { _borderEffect = value; }
    }
    private string _floorEffect = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"floorEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string floorEffect
    {
      get { return _floorEffect; }
      set { _floorEffect = value; }
    }
    private string _camEffect = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"camEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string camEffect
    {
      get { return _camEffect; }
      set { _camEffect = value; }
    }
    /// <summary>
    /// Only the string is stored here. Resolving it to an asset is outside this message.
    /// </summary>
    private string _prefab = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab
    {
      get { return _prefab; }
      set { _prefab = value; }
    }
    /// <summary>
    /// Works the same way as tokensRequired but uses tag 13. Duplicate tags are kept in order,
    /// because the list does not deduplicate.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _tags = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(13, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> tags
    {
      get { return _tags; }
    }

    /// <summary>
    /// Tag 14 comes after the tags list in both declaration and tag number.
    /// </summary>
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _smallImage = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"smallImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string smallImage
    {
      get { return _smallImage; }
      set { _smallImage = value; }
    }
    /// <summary>
    /// Kept as a string; any parsing into a color value happens outside this class.
    /// </summary>
    private string _color = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string color
    {
      get { return _color; }
      set { _color = value; }
    }
    /// <summary>
    /// Orders templates only where some consumer sorts by it. Zero is the default and is not sent,
    /// so unsorted and first-place templates look the same.
    /// </summary>
    private int _ordering = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ordering", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ordering
    {
      get { return _ordering; }
      set { _ordering = value; }
    }
    /// <summary>
    /// Holds unknown fields captured during deserialization so re-serializing keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
