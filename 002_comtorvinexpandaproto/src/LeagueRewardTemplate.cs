/*
 * Holds one reward row as a protobuf-net message. Only id is required. Every other field is
 * optional and has a default of either the empty string or 0, and the serializer skips a value
 * that equals its default. Strings travel length-delimited and ints as varints. Unknown tags end
 * up in the extension buffer.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueRewardTemplate")]
  public class LeagueRewardTemplate : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// id is the only field marked required, so it is written even when the other twelve fields are
    /// all at their defaults.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// An empty leagueId is omitted from the output, and on reading, a missing field 2 leaves it as
    /// the empty string.
    /// </summary>
    private string _leagueId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string leagueId
    {
      get { return _leagueId; }
      set { _leagueId = value; }
    }

    /// <summary>
    /// This value is held as an opaque string, and nothing in this class parses or checks what is
    /// inside it.
    /// </summary>
    private string _leaderboardPositionRange = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leaderboardPositionRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string leaderboardPositionRange
    {
      get { return _leaderboardPositionRange; }
      set { _leaderboardPositionRange = value; }
    }

    /// <summary>
    /// Like the other int reward fields in this class, it starts at 0 and is not written when 0, so
    /// a reader cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int _rewardSolid = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardSolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardSolid
    {
      get { return _rewardSolid; }
      set { _rewardSolid = value; }
    }

    private int _rewardLiquid = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardLiquid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardLiquid
    {
      get { return _rewardLiquid; }
      set { _rewardLiquid = value; }
    }

    /// <summary>
    /// A value of 250 encodes as the key byte 6 &lt;&lt; 3 | 0 = 48 plus a two-byte varint, and a
    /// negative value costs ten bytes.
    /// </summary>
    private int _rewardGas = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardGas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardGas
    {
      get { return _rewardGas; }
      set { _rewardGas = value; }
    }

    private int _rewardPremium = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardPremium", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardPremium
    {
      get { return _rewardPremium; }
      set { _rewardPremium = value; }
    }

    /// <summary>
    /// The empty-string default means an unset qualifiesFor is dropped from the output and reads
    /// back as the empty string.
    /// </summary>
    private string _qualifiesFor = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"qualifiesFor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string qualifiesFor
    {
      get { return _qualifiesFor; }
      set { _qualifiesFor = value; }
    }

    /// <summary>
    /// The name key, description key and image below follow the same rule: an empty string is
    /// omitted from the output, and a missing field reads back as the empty string.
    /// </summary>
    private string _rewardNameKey = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rewardNameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardNameKey
    {
      get { return _rewardNameKey; }
      set { _rewardNameKey = value; }
    }

    private string _rewardDescKey = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rewardDescKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardDescKey
    {
      get { return _rewardDescKey; }
      set { _rewardDescKey = value; }
    }

    private string _rewardImage = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rewardImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardImage
    {
      get { return _rewardImage; }
      set { _rewardImage = value; }
    }

    /// <summary>
    /// Tag 12 is written only when the value is non-zero; 0 and absence are indistinguishable after
    /// a read.
    /// </summary>
    private int _rewardLeaguePoints = 0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rewardLeaguePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardLeaguePoints
    {
      get { return _rewardLeaguePoints; }
      set { _rewardLeaguePoints = value; }
    }

    /// <summary>
    /// Left at its default of 0, this field is omitted from the output; as for the other ints, a
    /// negative value costs ten bytes.
    /// </summary>
    private int _claimTimeExpiryDays = 0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"claimTimeExpiryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int claimTimeExpiryDays
    {
      get { return _claimTimeExpiryDays; }
      set { _claimTimeExpiryDays = value; }
    }
    /// <summary>
    /// This buffer keeps any tag other than 1 to 13 that was seen while reading, so that it can be
    /// written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
