/*
 * Sends two required strings, requesterClide and troopRefID, plus an optional variationRefId, as
 * protobuf-net fields 1 to 3.
 */
using ProtoBuf;
using System;
namespace com.torvinex.panda.proto
{
  [ProtoContract(Name = @"ReqDonateTroop")]
  [global::System.Serializable]
  public class ReqDonateTroop : IExtensible
  {
    private string _requesterClide;
    private string _troopRefID;
    /// <summary>
    /// Defaults to "", matching its DefaultValue, so a message with no variation omits field 3 and
    /// a reader that finds no field 3 gets "". The two required strings have no such fallback and
    /// start null.
    /// </summary>
    private string _variationRefId = "";
    
    [ProtoMember(1, IsRequired = true, Name=@"requesterClide", DataFormat = DataFormat.Default)]
    public string requesterClide
    {
      get { return _requesterClide; }
      set { _requesterClide = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"troopRefID", DataFormat = DataFormat.Default)]
    public string troopRefID
    {
      get { return _troopRefID; }
      set { _troopRefID = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"variationRefId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string variationRefId
    {
      get { return _variationRefId; }
      set { _variationRefId = value; }
    }

    private IExtension extensionObject;

    public ReqDonateTroop() { }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }
}
