/*
 * Reports a clide, a contestId and a contestPoints value for one member, and all three fields are
 * required. The strings are written length-delimited and the points as a varint. Any extra tags
 * are held in the extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberContestChangeTO")]
  public class MemberContestChangeTO : global::ProtoBuf.IExtensible
  {
    
    private string _clide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private string _contestId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    private int _contestPoints;
    /// <summary>
    /// Stored as a signed int, so a negative change is allowed here, though it encodes in ten bytes
    /// rather than the one or two a small positive value needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contestPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int contestPoints
    {
      get { return _contestPoints; }
      set { _contestPoints = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
