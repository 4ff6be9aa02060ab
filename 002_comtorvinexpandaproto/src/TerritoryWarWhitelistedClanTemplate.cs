/*
 * Protobuf-net row naming one clan by id; the required clanId is its only member.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarWhitelistedClanTemplate")]
  public class TerritoryWarWhitelistedClanTemplate : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// No initializer, so it is null until set; because it is required, it is always written under
    /// tag 1.
    /// </summary>
    private string _clanId;
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }

  }
  
}
