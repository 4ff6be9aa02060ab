/*
 * Describes a season entry as a protobuf-net message: a required string id, an integer active
 * value, and start and end values held as longs. The three optional numeric members default to 0.
 * A value of 0 is left off the wire and reads back as 0 from the initializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeasonTemplate")]
  public partial class SeasonTemplate : global::ProtoBuf.IExtensible
  {
    private string _id;
    /// <summary>
    /// active is an int, not a bool, so any integer round-trips unchanged. Only 0 counts as the
    /// default and is skipped.
    /// </summary>
    private int _active = default(int);
    /// <summary>
    /// dateStart and dateEnd are independent longs. This class neither compares nor orders them, so
    /// any rule linking them has to be kept by the code that fills them.
    /// </summary>
    private long _dateStart = default(long);
    private long _dateEnd = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The order of the ProtoMember and DefaultValue attributes on a property has no effect. The
    /// field number alone decides the wire tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int active
    {
      get { return _active; }
      set { _active = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dateStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dateStart
    {
      get { return _dateStart; }
      set { _dateStart = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dateEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long dateEnd
    {
      get { return _dateEnd; }
      set { _dateEnd = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
