/*
 * Protobuf-net record pairing a clan id with a territory point count;
 * TerritoryWarFinishedResultsTO holds a list of these.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarFinishedClanResultTO")]
  public class TerritoryWarFinishedClanResultTO : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    private string _clanId = "";
    /// <summary>
    /// Zero equals the declared default, so a clan with no points writes no tag 2 and reads back as
    /// 0; clanId likewise reads back as "" when absent.
    /// </summary>
    private int _territoryPoints = default(int);

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string clanId
    {
      get { return _clanId; }
      set { _clanId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int territoryPoints
    {
      get { return _territoryPoints; }
      set { _territoryPoints = value; }
    }

  }
  
}
