/*
 * Message carrying one hero's id and remaining health; HeroDamagesTO holds a list of these. Both
 * fields are optional, so protobuf-net omits any field whose value equals its DefaultValue.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDamageTO")]
  public partial class HeroDamageTO : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The initializer matches the DefaultValue, so a message without tag 1 yields an empty id
    /// rather than null.
    /// </summary>
    private string _heroId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _healthRemaining = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"healthRemaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int healthRemaining
    {
      get { return _healthRemaining; }
      set { _healthRemaining = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
