/*
 * Protobuf-net message for one survey definition: a required id plus ten optional fields. These
 * hold a trigger event name, an integer parameter, five strings whose names end in Key, a link, a
 * minimum level and a platforms string. Each optional field starts at the same 0 or "" named in
 * its DefaultValue attribute, and protobuf-net omits it while it still holds that value. A message
 * with only id set therefore encodes just tag 1.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SurveyTemplate")]
  public class SurveyTemplate : global::ProtoBuf.IExtensible {
    public SurveyTemplate() {}
    
    /// <summary>
    /// Required and with no initializer, so id stays null until assigned.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Kept as free text; nothing here restricts it to known events.
    /// </summary>
    private string _triggerEvent = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"triggerEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerEvent {
      get { return _triggerEvent; }
      set { _triggerEvent = value; }
    }
    /// <summary>
    /// Has no fixed meaning in this class; it defaults to 0, and 0 is not written.
    /// </summary>
    private int _parameter = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parameter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int parameter {
      get { return _parameter; }
      set { _parameter = value; }
    }
    /// <summary>
    /// The key fields from here through neverButtonKey are plain strings; an empty key is
    /// indistinguishable on the wire from one that was never set.
    /// </summary>
    private string _textKey = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"textKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string textKey {
      get { return _textKey; }
      set { _textKey = value; }
    }
    private string _descTextKey = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"descTextKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string descTextKey {
      get { return _descTextKey; }
      set { _descTextKey = value; }
    }
    private string _nowButtonKey = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nowButtonKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nowButtonKey {
      get { return _nowButtonKey; }
      set { _nowButtonKey = value; }
    }
    private string _laterButtonKey = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"laterButtonKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string laterButtonKey {
      get { return _laterButtonKey; }
      set { _laterButtonKey = value; }
    }
    private string _neverButtonKey = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"neverButtonKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string neverButtonKey {
      get { return _neverButtonKey; }
      set { _neverButtonKey = value; }
    }
    /// <summary>
    /// A plain string; the class does not validate its format.
    /// </summary>
    private string _link = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string link {
      get { return _link; }
      set { _link = value; }
    }
    /// <summary>
    /// A minLevel of 0 is skipped when writing and reads back as 0, so an absent tag 10 and an
    /// explicit 0 decode the same.
    /// </summary>
    private int _minLevel = (int)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"minLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minLevel {
      get { return _minLevel; }
      set { _minLevel = value; }
    }
    /// <summary>
    /// Held as one string rather than a repeated field; this class does not split or parse it.
    /// </summary>
    private string _platforms = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"platforms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platforms {
      get { return _platforms; }
      set { _platforms = value; }
    }
    /// <summary>
    /// Holds fields whose tag numbers this contract does not declare, so they are written back out
    /// when the object is reserialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
