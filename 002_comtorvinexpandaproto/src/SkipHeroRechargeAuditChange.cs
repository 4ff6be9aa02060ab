/*
 * Names a hero by string id together with the ResourceTO cost of the skip in a protobuf-net
 * message. Both members are optional, defaulting to "" and null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipHeroRechargeAuditChange")]
  public partial class SkipHeroRechargeAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// "" is the default, so an unset heroId is not written and reads back as "" rather than null.
    /// </summary>
    private string _heroId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Null survives a round trip unchanged: nothing is written for field 2, and no ResourceTO is
    /// created when the message is read.
    /// </summary>
    private ResourceTO _costToSkip = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costToSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResourceTO costToSkip
    {
      get { return _costToSkip; }
      set { _costToSkip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
