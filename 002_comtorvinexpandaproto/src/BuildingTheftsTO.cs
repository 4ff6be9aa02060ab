/*
 * Wraps a list of BuildingTheftTO as repeated field 1, each entry a length-prefixed sub-message;
 * an empty list writes nothing.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.panda.proto {
  [System.Serializable]
  [ProtoContract(Name = "BuildingTheftsTO")]
  public class BuildingTheftsTO : IExtensible {
    /// <summary>
    /// The list is readonly with no setter, so deserializing adds into this same list, appending to
    /// any entries already there.
    /// </summary>
    private readonly List<BuildingTheftTO> _thefts = new List<BuildingTheftTO>();
    [ProtoMember(1, Name = "thefts", DataFormat = DataFormat.Default)]
    public List<BuildingTheftTO> thefts {
      get {
        return _thefts;
      }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
