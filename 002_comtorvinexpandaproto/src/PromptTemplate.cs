/*
 * Defines a protobuf-net message contract with one required string at tag 1 and eighteen optional
 * members at tags 2 to 19. The optional members are sixteen strings, one int and one float, and
 * serializers match all of them by tag number, not by property name. Each property only reads or
 * writes its private backing field, so the class holds no logic and checks no ranges. Optional
 * members start at "" or zero, and any field missing from a message keeps that starting value
 * after it is read. Fields with tags this contract does not declare are kept in extensionObject
 * through IExtensible, so reading a message and writing it again carries them along.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;

namespace com.torvinex.panda.proto
{
    [global::System.Serializable, pb::ProtoContract(Name=@"PromptTemplate")]
    public partial class PromptTemplate : pb::IExtensible {
      /// <summary>
      /// Has no initializer, so id is null on a new instance until it is assigned or filled from a
      /// message.
      /// </summary>
      private string _id;
      public PromptTemplate() {}
  
      /// <summary>
      /// Explicit IExtensible member: ProtoBuf.Extensible creates the store in extensionObject when
      /// createIfMissing is true and hands back whatever is already there otherwise. It is hidden
      /// from the debugger and the editor because protobuf-net, not user code, calls it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Public Properties
      /// <summary>
      /// Tag 1 is marked required, so it is written even when it holds an empty string. Its key
      /// byte is (1 &lt;&lt; 3) | 2 = 10, where wire type 2 means length-delimited.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string id
      {
        get { return _id; }
        set { _id = value; }
      }
  
      /// <summary>
      /// The DefaultValue of "" matches the initializer, so protobuf-net leaves the field off the
      /// wire when it equals "". A reader that finds no tag 2 keeps "", so an explicit empty value
      /// and a field that was never sent look the same after a round trip; the same holds for every
      /// optional string below.
      /// </summary>
      private string _setflags = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"setflags", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string setflags
      {
        get { return _setflags; }
        set { _setflags = value; }
      }
      private string _showprompt = "";
    
      [global::System.ComponentModel.DefaultValue("")]
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showprompt", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string showprompt
      {
        get { return _showprompt; }
        set { _showprompt = value; }
      }
      private string _macro = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"macro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string macro
      {
        get { return _macro; }
        set { _macro = value; }
      }
      private string _trigger = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string trigger
      {
        get { return _trigger; }
        set { _trigger = value; }
      }
      private string _highlight = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"highlight", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string highlight
      {
        get { return _highlight; }
        set { _highlight = value; }
      }
      private string _title = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      private string _title2 = "";
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"title2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string title2
      {
        get { return _title2; }
        set { _title2 = value; }
      }
      private string _text = "";
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string text
      {
        get { return _text; }
        set { _text = value; }
      }
      private string _text2 = "";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"text2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string text2
      {
        get { return _text2; }
        set { _text2 = value; }
      }
      private string _image = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string image
      {
        get { return _image; }
        set { _image = value; }
      }
      private string _image2 = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"image2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string image2
      {
        get { return _image2; }
        set { _image2 = value; }
      }
      private string _template = "";
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"template", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string template
      {
        get { return _template; }
        set { _template = value; }
      }
      /// <summary>
      /// The int is written as a varint. A value of 0 equals the default and is omitted, small
      /// positive values take one byte, and a negative value such as -1 takes ten bytes under
      /// TwosComplement.
      /// </summary>
      private int _hideOnTap = default(int);
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hideOnTap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hideOnTap
      {
        get { return _hideOnTap; }
        set { _hideOnTap = value; }
      }
      private string _sound = "";
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string sound
      {
        get { return _sound; }
        set { _sound = value; }
      }
      private string _music = "";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"music", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string music
      {
        get { return _music; }
        set { _music = value; }
      }
      private float _autodismiss = default(float);
      /// <summary>
      /// Tags above 15 need a two-byte key; here (17 &lt;&lt; 3) | 5 = 141, which does not fit in
      /// one varint byte. FixedSize writes the float as four raw bytes, and 0.0 equals the default,
      /// so it is not sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"autodismiss", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float autodismiss
      {
        get { return _autodismiss; }
        set { _autodismiss = value; }
      }
      private string _event = "";
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string @event
      {
        get { return _event; }
        set { _event = value; }
      }
      private string _backdrop = "";
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"backdrop", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string backdrop
      {
        get { return _backdrop; }
        set { _backdrop = value; }
      }
      #endregion
      #region ProtoBuf.IExtensible
      /// <summary>
      /// Store for unknown fields behind IExtensible. It stays null until protobuf-net needs to
      /// keep a field it cannot map to a property.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      #endregion
    }
  
}

#endregion
#pragma warning restore 1591, 0612
