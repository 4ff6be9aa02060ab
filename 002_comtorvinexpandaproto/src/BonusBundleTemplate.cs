/*
 * Describes a bonus bundle as a protobuf-net message: a required id plus an optional building
 * template, day counts, a resource type and amount, and a building type to upgrade. Only id is
 * required; every other member falls back to an empty string or 0 and is not written while it
 * holds that value. A reader therefore rebuilds omitted members from these initializers.
 */
namespace com.torvinex.panda.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BonusBundleTemplate")]
  public class BonusBundleTemplate : global::ProtoBuf.IExtensible
  {
    public BonusBundleTemplate() {}
    
    /// <summary>
    /// This is a required tag-1 member with no initializer, so a new instance holds null here until
    /// it is set.
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
  
    private string _buildingTemplate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildingTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string buildingTemplate
    {
      get { return _buildingTemplate; }
      set { _buildingTemplate = value; }
    }
  
    /// <summary>
    /// Day counts are plain ints with no range check. 0 is the default and is omitted, so a reader
    /// cannot tell 0 from absent: timeDays = 0 sends nothing for tag 3 and reads back as 0.
    /// </summary>
    private int _timeDays = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timeDays
    {
      get { return _timeDays; }
      set { _timeDays = value; }
    }
  
    private string _resourceType = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resourceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resourceType
    {
      get { return _resourceType; }
      set { _resourceType = value; }
    }
  
    /// <summary>
    /// resourceAmount is independent of resourceType in this class, and either can be set without
    /// the other. Under TwosComplement, a negative amount is stored as a ten-byte varint.
    /// </summary>
    private int _resourceAmount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resourceAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceAmount
    {
      get { return _resourceAmount; }
      set { _resourceAmount = value; }
    }
  
    private string _upgradeBuildingType = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upgradeBuildingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string upgradeBuildingType
    {
      get { return _upgradeBuildingType; }
      set { _upgradeBuildingType = value; }
    }
  
    /// <summary>
    /// This follows the same 0-default rule as timeDays, under tag 7.
    /// </summary>
    private int _claimTimeExpiryDays = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"claimTimeExpiryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int claimTimeExpiryDays
    {
      get { return _claimTimeExpiryDays; }
      set { _claimTimeExpiryDays = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
