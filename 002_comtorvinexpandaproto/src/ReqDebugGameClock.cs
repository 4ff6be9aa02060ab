/*
 * Carries three optional long values, incrementalTime, timestamp and offset, as protobuf-net
 * varint fields 1 to 3.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDebugGameClock")]
  [global::System.Serializable]
  public class ReqDebugGameClock : IExtensible
  {
    /// <summary>
    /// The declared default is 0L and IsRequired is false, so a 0 is omitted on write and an absent
    /// field reads as 0. Zero and "not set" look the same to the reader.
    /// </summary>
    private long _incrementalTime = 0L;
    
    [ProtoMember(1, IsRequired = false,  Name=@"incrementalTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long incrementalTime
    {
      get { return _incrementalTime; }
      set { _incrementalTime = value; }
    }
    private long _timestamp = 0L;
    
    [ProtoMember(2, IsRequired = false,  Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// A negative offset is valid for long but costs ten bytes as a TwosComplement varint, while
    /// small positive values take one or two.
    /// </summary>
    private long _offset = 0L;
    
    [ProtoMember(3, IsRequired = false,  Name=@"offset", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    private IExtension extensionObject;

    public ReqDebugGameClock() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
