/*
 * Defines a protobuf-net message for one membership entry, with six required fields tagged 1 to 6
 * and an extension buffer. The serializer reads and writes the properties through their backing
 * fields. Strings are written as length-delimited UTF-8, and the long, int and enum fields are
 * written as varints. Any field whose tag this class does not declare is kept in the extension
 * buffer, so it survives a read followed by a write.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxMembershipRequestTO")]
  public class InboxMembershipRequestTO : global::ProtoBuf.IExtensible
  {
    
    private string _membershipID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"membershipID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string membershipID
    {
      get { return _membershipID; }
      set { _membershipID = value; }
    }
    private long _timestamp;
    /// <summary>
    /// Written as a plain varint, so a value such as 1000 takes two bytes, while any negative value
    /// is sign-extended to 64 bits and takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _memberClide;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"memberClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string memberClide
    {
      get { return _memberClide; }
      set { _memberClide = value; }
    }
    private string _memberName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"memberName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string memberName
    {
      get { return _memberName; }
      set { _memberName = value; }
    }
    private int _trophies;
    /// <summary>
    /// Field 5 with varint wire type gets the key byte 5 &lt;&lt; 3 | 0 = 40, followed by the
    /// value; a negative count under TwosComplement still costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trophies
    {
      get { return _trophies; }
      set { _trophies = value; }
    }
    private MembershipStatus _status;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MembershipStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The extension buffer is created only when protobuf-net asks with createIfMissing set to
    /// true, and it stays null while no unknown fields have been read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
