/*
 * Carries a required nested resource message plus an optional long gather time and an optional int
 * snapshot amount, both defaulting to 0, as a protobuf-net message. Its field tags are 4, 5 and 6.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  [Serializable, ProtoContract(Name=@"BuildingResourceTO")]
  public class BuildingResourceTO : IExtensible
  {
    public BuildingResourceTO() {}
    

    /// <summary>
    /// Has no initializer, so it is null until assigned or until a nested message under tag 4 is
    /// read.
    /// </summary>
    private ResourceTO _resource;
    [ProtoMember(4, IsRequired = true, Name=@"resource", DataFormat = DataFormat.Default)]
    public ResourceTO resource
    {
      get { return _resource; }
      set { _resource = value; }
    }

    /// <summary>
    /// A gather time of 0 is omitted on write and restored from the initializer on read. The
    /// DefaultValue string "0" is converted to a long so it matches the initializer.
    /// </summary>
    private long _gatherTime = (long)0;
    [DefaultValue(typeof(long), "0"), ProtoMember(5, IsRequired = false, Name=@"gatherTime", DataFormat = DataFormat.TwosComplement)]
    public long gatherTime
    {
      get { return _gatherTime; }
      set { _gatherTime = value; }
    }

    private int _snapshotAmount = (int)0;
    [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name=@"snapshotAmount", DataFormat = DataFormat.TwosComplement)]
    public int snapshotAmount
    {
      get { return _snapshotAmount; }
      set { _snapshotAmount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
