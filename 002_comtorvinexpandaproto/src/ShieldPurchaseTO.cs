/*
 * Records which shield was bought and when, as a required string id and a required long in a
 * protobuf-net message.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShieldPurchaseTO")]
  public partial class ShieldPurchaseTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null on a new instance until assigned, and written under field 1 once it holds a string.
    /// </summary>
    private string _shieldId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shieldId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shieldId
    {
      get { return _shieldId; }
      set { _shieldId = value; }
    }
    /// <summary>
    /// Encoded as a signed 64-bit varint under field 2. Because the member is required, 0 is still
    /// written.
    /// </summary>
    private long _purchaseTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"purchaseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long purchaseTime
    {
      get { return _purchaseTime; }
      set { _purchaseTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
