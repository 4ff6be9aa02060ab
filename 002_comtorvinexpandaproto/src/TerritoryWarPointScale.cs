/*
 * Protobuf-net row keyed by a territory war template id and a castle level, holding a float
 * multiplier; no code here performs the lookup or applies the multiplier.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarPointScale")]
  public class TerritoryWarPointScale : global::ProtoBuf.IExtensible
  {

    private global::ProtoBuf.IExtension extensionObject;
    private string _territoryWarTemplateId = "";
    private int _castleLevel = default(int);
    private float _multiplier = default(float);

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"territoryWarTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string territoryWarTemplateId
    {
      get { return _territoryWarTemplateId; }
      set { _territoryWarTemplateId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int castleLevel
    {
      get { return _castleLevel; }
      set { _castleLevel = value; }
    }

    /// <summary>
    /// FixedSize writes the float as four bytes under tag 3. A multiplier of 0 equals the default
    /// and is omitted, so an explicit 0 and a missing value cannot be told apart on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float multiplier
    {
      get { return _multiplier; }
      set { _multiplier = value; }
    }

  }
  
}
