/*
 * Message for an inbox entry about a clan membership. It carries a membership id, timestamp, clan
 * id and name, and a MembershipStatus value. All five fields are required, so protobuf-net writes
 * each one even when it holds a default. Fields are identified by tag number, and here tags 4 and
 * 5 are declared in reverse order.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxInviteRequestTO")]
  public partial class InboxInviteRequestTO : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Required with no initializer, so it is null until assigned. The same holds for clanid and
    /// clanName.
    /// </summary>
    private string _membershipID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"membershipID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string membershipID
    {
      get { return _membershipID; }
      set { _membershipID = value; }
    }
    /// <summary>
    /// Required long. A timestamp of 0 is still written, as a one-byte varint.
    /// </summary>
    private long _timestamp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _clanid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clanid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanid
    {
      get { return _clanid; }
      set { _clanid = value; }
    }
    private string _clanName;
    /// <summary>
    /// Tag 5, although declared before the tag-4 status field. Wire compatibility depends on the
    /// numbers, not the declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanName
    {
      get { return _clanName; }
      set { _clanName = value; }
    }
    private MembershipStatus _status;
    /// <summary>
    /// The enum is written as its underlying integer in varint form. A value with no named
    /// MembershipStatus member still round-trips as that integer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MembershipStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Stores unknown fields so a message from a newer sender keeps them when re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
