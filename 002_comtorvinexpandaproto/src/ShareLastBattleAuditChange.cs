/*
 * Carries an optional message string in a protobuf-net message, defaulting to the empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareLastBattleAuditChange")]
  public partial class ShareLastBattleAuditChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue are both "". A new or cleared message is therefore
    /// omitted on write and reads back as "" rather than null.
    /// </summary>
    private string _message = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
