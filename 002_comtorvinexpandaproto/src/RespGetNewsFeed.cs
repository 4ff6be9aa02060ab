/*
 * Protobuf message with a required flag and an optional raw byte payload.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespGetNewsFeed")]
  public class RespGetNewsFeed : IExtensible
  {
    private IExtension extensionObject;
    private bool _newNewsFeedExists;
    /// <summary>
    /// Marked required, so the flag is written even when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"newNewsFeedExists", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool newNewsFeedExists
    {
      get { return _newNewsFeedExists; }
      set { _newNewsFeedExists = value; }
    }
    /// <summary>
    /// A null array is left off the wire. The bytes travel as-is in a length-delimited field, and
    /// this type does not parse them.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newsFeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] newsFeed { get; set; } = null;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
