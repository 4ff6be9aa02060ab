/*
 * Describes one clan membership as a protobuf-net message with six required fields. Declaration
 * order differs from tag order here: clanName, declared fourth, has tag 6. Strings are written
 * length-delimited and the timestamp and status as varints. Unknown fields are kept in the
 * extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MembershipTO")]
  public class MembershipTO : global::ProtoBuf.IExtensible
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
    /// The timestamp is a signed 64-bit varint, and this class applies no unit or range check to
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _clanId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }
    private string _clanName;
    /// <summary>
    /// protobuf-net writes fields in tag number order, not declaration order, so clanName goes out
    /// after clide (tag 4) and status (tag 5).
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanName
    {
      get { return _clanName; }
      set { _clanName = value; }
    }
    private string _clide;
    /// <summary>
    /// Tag 4 sits between clanId (tag 3) and status (tag 5) on the wire, even though clanName is
    /// declared before it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private MembershipStatus _status;
    /// <summary>
    /// The enum's numeric value is written under the key byte 5 &lt;&lt; 3 | 0 = 40.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MembershipStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
