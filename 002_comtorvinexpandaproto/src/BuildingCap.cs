/*
 * Groups a list of per-level cap entries under a required type string in a protobuf-net message,
 * and keeps unknown tags for round-tripping.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  [Serializable, ProtoContract(Name=@"BuildingCap")]
  public class BuildingCap : IExtensible
  {
    public BuildingCap() {}
    

    private string _type;
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Filled by Add during reading, one element per repeated entry. Nothing here sorts the entries
    /// or rejects two entries with the same level.
    /// </summary>
    private readonly List<BuildingLevelCap> _caps = new List<BuildingLevelCap>();
    [ProtoMember(2, Name=@"caps", DataFormat = DataFormat.Default)]
    public List<BuildingLevelCap> caps
    {
      get { return _caps; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
