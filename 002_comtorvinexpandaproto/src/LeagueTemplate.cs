/*
 * Describes one league as a protobuf-net message. id is required, and the other fields are
 * optional with defaults of false, 0 or the empty string. The serializer skips a value that equals
 * its default, and readers get that default back when the field is absent. Tags run 1 to 5 and
 * then 7 to 9.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueTemplate")]
  public class LeagueTemplate : global::ProtoBuf.IExtensible
  {

    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// A bool is written as a one-byte varint when true, and it is not written at all when false
    /// because false is its DefaultValue.
    /// </summary>
    private bool _isBottomLeague = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBottomLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isBottomLeague
    {
      get { return _isBottomLeague; }
      set { _isBottomLeague = value; }
    }

    /// <summary>
    /// Defaults to 0 and is omitted when 0; the class itself does not stop 0 or a negative value
    /// from being set or read.
    /// </summary>
    private int _playersPerRoom = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playersPerRoom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playersPerRoom
    {
      get { return _playersPerRoom; }
      set { _playersPerRoom = value; }
    }

    private string _nameKey = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nameKey
    {
      get { return _nameKey; }
      set { _nameKey = value; }
    }

    /// <summary>
    /// An empty descKey is omitted from the output, and a missing field 5 leaves it as the empty
    /// string.
    /// </summary>
    private string _descKey = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string descKey
    {
      get { return _descKey; }
      set { _descKey = value; }
    }

    /// <summary>
    /// No property uses tag 6, so a field 6 in incoming data goes into the extension buffer instead
    /// of any property.
    /// </summary>
    private string _sideImage = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sideImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sideImage
    {
      get { return _sideImage; }
      set { _sideImage = value; }
    }

    /// <summary>
    /// A value such as 1440 encodes as the key byte 8 &lt;&lt; 3 | 0 = 64 plus a two-byte varint; 0
    /// is not written.
    /// </summary>
    private int _durationMinutes = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"durationMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int durationMinutes
    {
      get { return _durationMinutes; }
      set { _durationMinutes = value; }
    }

    /// <summary>
    /// Only a true value appears on the wire, and a message without field 9 reads back as false.
    /// </summary>
    private bool _contributesToStreak = false;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contributesToStreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool contributesToStreak
    {
      get { return _contributesToStreak; }
      set { _contributesToStreak = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
