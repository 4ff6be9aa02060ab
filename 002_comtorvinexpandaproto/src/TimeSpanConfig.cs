/*
 * Protobuf-net wrapper holding a duration as a long count of milliseconds; nothing here converts
 * it to a TimeSpan.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeSpanConfig")]
  public class TimeSpanConfig : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// 0 equals the default and is omitted on write, so a zero duration and an absent one read back
    /// the same; 90000 means ninety seconds.
    /// </summary>
    private long _milliseconds = default(long);

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"milliseconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long milliseconds
    {
      get { return _milliseconds; }
      set { _milliseconds = value; }
    }
  }
  
}
