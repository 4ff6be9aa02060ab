/*
 * Wraps a repeated list of building messages as the single field of a protobuf-net message,
 * keeping unknown tags in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  [Serializable, ProtoContract(Name=@"BuildingListTO")]
  public class BuildingListTO : IExtensible
  {
    public BuildingListTO() {}
    

    /// <summary>
    /// An empty list writes no bytes for tag 1, and reading an empty message leaves the list empty
    /// rather than null.
    /// </summary>
    private readonly List<BuildingTO> _buildings = new List<BuildingTO>();
    [ProtoMember(1, Name=@"buildings", DataFormat = DataFormat.Default)]
    public List<BuildingTO> buildings
    {
      get { return _buildings; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
