/*
 * Protobuf-net message carrying only a list of ActiveWarWeaponTO entries, filled in place on read.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryNodeWeaponChangeNotificationTO")]
  public class TerritoryNodeWeaponChangeNotificationTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<ActiveWarWeaponTO> _weapons = new global::System.Collections.Generic.List<ActiveWarWeaponTO>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The list is carried under tag 2 and no member here uses tag 1, so data arriving under any
    /// other tag goes to the extension object rather than being dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActiveWarWeaponTO> weapons
    {
      get { return _weapons; }
    }

  }
  
}
