/*
 * Protobuf-net audit record pairing a premiumSpent amount with a list of TroopTO entries.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopUpTroopsAuditChange")]
  public class TopUpTroopsAuditChange : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Required int with no initializer, so it is 0 on a new instance and is still written when 0,
    /// unlike the optional defaulted fields.
    /// </summary>
    private int _premiumSpent;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly list under tag 2, appended in place on read and not written when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TroopTO> _troops = new global::System.Collections.Generic.List<TroopTO>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"premiumSpent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int premiumSpent
    {
      get { return _premiumSpent; }
      set { _premiumSpent = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TroopTO> troops
    {
      get { return _troops; }
    }

  }
  
}
