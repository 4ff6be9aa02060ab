/*
 * Protobuf message returning the outcome of a placement as an enum, plus a repeated list of active
 * war weapon entries.
 */
namespace com.torvinex.panda.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespPlaceWarWeapon")]
  public class RespPlaceWarWeapon : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Success is both the DefaultValue and the initializer. A success result is therefore not
    /// written, and a reader that sees no field 1 also yields success. Changing only one of the two
    /// would break that agreement.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(WarWeaponPlaceResult.success)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"placementResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WarWeaponPlaceResult placementResult
    {
      get { return _placementResult; }
      set { _placementResult = value; }
    }
    private WarWeaponPlaceResult _placementResult = WarWeaponPlaceResult.success;
    private readonly List<ActiveWarWeaponTO> _activeWarWeapons = new List<ActiveWarWeaponTO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"activeWarWeapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActiveWarWeaponTO> activeWarWeapons
    {
      get { return _activeWarWeapons; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
