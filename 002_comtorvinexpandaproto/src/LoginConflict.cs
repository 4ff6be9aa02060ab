/*
 * Carries a required LoginBy value and a required clide string, with the enum written as a varint
 * of its numeric value.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginConflict")]
  public class LoginConflict : global::ProtoBuf.IExtensible
  {
    
    private LoginBy _type;
    /// <summary>
    /// Written with the key byte 1 &lt;&lt; 3 | 0 = 8, then the enum's numeric value as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LoginBy type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _clide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
