/*
 * Carries a building id and an amount as a two-field protobuf-net message. Both fields are
 * IsRequired, so each is written even when 0, and a negative amount such as -5 takes ten bytes as
 * a varint.
 */
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [System.Serializable]
  [ProtoContract(Name = "BuildingTheftTO")]
  public class BuildingTheftTO : IExtensible {
    private int _buildingId;
    [ProtoMember(1, IsRequired = true, Name = "buildingId", DataFormat = DataFormat.TwosComplement)]
    public int buildingId {
      get {
        return _buildingId;
      }
      set {
        _buildingId = value;
      }
    }
    private int _amount;
    [ProtoMember(2, IsRequired = true, Name = "amount", DataFormat = DataFormat.TwosComplement)]
    public int amount {
      get {
        return _amount;
      }
      set {
        _amount = value;
      }
    }
    private IExtension extensionObject;

    /// <summary>
    /// Keeps fields with unknown tags so they survive a read-then-write round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
