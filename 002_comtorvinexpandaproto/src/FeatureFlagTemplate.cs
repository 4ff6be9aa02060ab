/*
 * Holds one feature-flag record as a protobuf-net message: a required id, four int switches, a
 * condition string and two long time bounds, each under a fixed field number. On write, the
 * required id is always emitted. Each optional field is skipped when it equals its DefaultValue,
 * and a reader that finds it absent keeps the matching initializer. Fields this contract does not
 * name are kept in the extension object and written back out.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FeatureFlagTemplate")]
  public partial class FeatureFlagTemplate : global::ProtoBuf.IExtensible {
    public FeatureFlagTemplate() {}
    
    /// <summary>
    /// Has no initializer, so a new instance holds null here until a caller assigns it; IsRequired
    /// makes protobuf-net emit it even when empty.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must stay equal: a 0 is left off the wire and a missing
    /// field reads back as the initializer, so changing only one would turn an omitted 0 into
    /// another number on read.
    /// </summary>
    private int _enabledDevBuild = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enabledDevBuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enabledDevBuild {
      get { return _enabledDevBuild; }
      set { _enabledDevBuild = value; }
    }
    /// <summary>
    /// TwosComplement is a plain varint: field 3 gets tag byte 0x18 and a value of 300 encodes as
    /// AC 02, while any negative int takes ten bytes.
    /// </summary>
    private int _enabledFullReleaseBuild = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enabledFullReleaseBuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enabledFullReleaseBuild {
      get { return _enabledFullReleaseBuild; }
      set { _enabledFullReleaseBuild = value; }
    }
    private int _enabledDebugUserDev = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enabledDebugUserDev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enabledDebugUserDev {
      get { return _enabledDebugUserDev; }
      set { _enabledDebugUserDev = value; }
    }
    private int _enabledDebugUserFullRelease = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enabledDebugUserFullRelease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enabledDebugUserFullRelease {
      get { return _enabledDebugUserFullRelease; }
      set { _enabledDebugUserFullRelease = value; }
    }
    /// <summary>
    /// Defaults to "" rather than null, so an omitted field 6 reads back as an empty string.
    /// </summary>
    private string _macroConditions = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"macroConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string macroConditions {
      get { return _macroConditions; }
      set { _macroConditions = value; }
    }
    private long _startTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private long _endTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true; it holds
    /// unknown fields met on read so they are emitted again on write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
