/*
 * Holds a required building reference id and an optional expiry day count in a protobuf-net
 * message, with unknown tags kept for round-tripping.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  [Serializable, ProtoContract(Name=@"BuildingRewardNotificationTO")]
  public class BuildingRewardNotificationTO : IExtensible
  {
    public BuildingRewardNotificationTO() {}
    

    private string _buildingRefId;
    [ProtoMember(1, IsRequired = true, Name=@"buildingRefId", DataFormat = DataFormat.Default)]
    public string buildingRefId
    {
      get { return _buildingRefId; }
      set { _buildingRefId = value; }
    }

    /// <summary>
    /// An expiresDays of 0 is not sent, so a reader cannot tell an explicit 0 from a missing field;
    /// both read back as 0.
    /// </summary>
    private int _expiresDays = (int)0;
    [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name=@"expiresDays", DataFormat = DataFormat.TwosComplement)]
    public int expiresDays
    {
      get { return _expiresDays; }
      set { _expiresDays = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
