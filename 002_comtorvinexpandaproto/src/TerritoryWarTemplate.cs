/*
 * Protobuf-net contract for the static settings of one kind of territory war: energy and its scale
 * type, map id, war length, allowed weapon types, a whitelist flag, a cooldown with its display
 * text, image and header, and a clan-join cooldown. Only id is required. Every other scalar
 * carries a DefaultValue equal to its initializer, so default values are omitted on write and
 * restored on read. TerritoryWarTO and TerritoryWarPointScale hold template ids in their
 * territoryWarTemplateId fields.
 */
namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritoryWarTemplate")]
  public class TerritoryWarTemplate : global::ProtoBuf.IExtensible
  {

    private string _id;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// energy is held as a string, not a number; any parsing into an amount happens outside this
    /// contract.
    /// </summary>
    private string _energy = "";
    private string _territoryMapId = "";
    /// <summary>
    /// Minutes as a float under FixedSize, four bytes on the wire, so a fraction such as 0.5
    /// (thirty seconds) can be stored; 0 is the default and is omitted.
    /// </summary>
    private float _warTimeMinutes = default(float);
    /// <summary>
    /// Weapon type names under tag 5, appended in place on read; an empty list is not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _weaponTypes = new global::System.Collections.Generic.List<string>();
    private string _energyScaleType = "";
    /// <summary>
    /// false equals the default and is not written; only true appears on the wire under tag 7.
    /// </summary>
    private bool _whitelisted = default(bool);
    /// <summary>
    /// The two cooldowns use different units. cooldownMinutes is an int count of minutes, while
    /// joinClanCooldownMilliseconds is a long in milliseconds, so one hour is 60 here and 3600000
    /// there.
    /// </summary>
    private int _cooldownMinutes = default(int);
    private string _cooldownText = "";
    private string _cooldownImage = "";
    private string _cooldownHeader = "";
    /// <summary>
    /// A long written as a TwosComplement varint: 3600000 encodes in four bytes, while a negative
    /// value would take ten.
    /// </summary>
    private long _joinClanCooldownMilliseconds = default(long);

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// No initializer backs this property, so a new template has a null id until one is set or
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string energy
    {
      get { return _energy; }
      set { _energy = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"territoryMapId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string territoryMapId
    {
      get { return _territoryMapId; }
      set { _territoryMapId = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"warTimeMinutes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float warTimeMinutes
    {
      get { return _warTimeMinutes; }
      set { _warTimeMinutes = value; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"weaponTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> weaponTypes
    {
      get { return _weaponTypes; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"energyScaleType", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string energyScaleType
    {
      get { return _energyScaleType; }
      set { _energyScaleType = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"whitelisted", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool whitelisted
    {
      get { return _whitelisted; }
      set { _whitelisted = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cooldownMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cooldownMinutes
    {
      get { return _cooldownMinutes; }
      set { _cooldownMinutes = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cooldownText", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string cooldownText
    {
      get { return _cooldownText; }
      set { _cooldownText = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cooldownImage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string cooldownImage
    {
      get { return _cooldownImage; }
      set { _cooldownImage = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cooldownHeader", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string cooldownHeader
    {
      get { return _cooldownHeader; }
      set { _cooldownHeader = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"joinClanCooldownMilliseconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long joinClanCooldownMilliseconds
    {
      get { return _joinClanCooldownMilliseconds; }
      set { _joinClanCooldownMilliseconds = value; }
    }

  }
  
}
