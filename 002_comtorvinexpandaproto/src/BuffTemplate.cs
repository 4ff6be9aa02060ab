/*
 * Defines a protobuf-net message holding one buff's settings. It has a required string id plus
 * optional speed and animation multipliers, health changes, spawn and prefab names, flag strings
 * and a list of projectile names. Each property is a plain wrapper over a private field, and the
 * serializer reads and writes them by their tag numbers. Fields this class does not declare are
 * kept in an extension object, so they survive a read and a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  /// <summary>
  /// The tag numbers in the ProtoMember attributes identify each field on the wire, not property
  /// names or declaration order, so changing a number breaks reading of data written with the old
  /// one.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuffTemplate")]
  public class BuffTemplate : IExtensible
  {
    /// <summary>
    /// The serializer builds instances through this parameterless constructor, so every field
    /// starts at its initializer before wire data is applied.
    /// </summary>
    public BuffTemplate() {}
    

    /// <summary>
    /// Has no initializer, so it stays null until assigned or read; being required, it is never
    /// skipped by a default-value check when written.
    /// </summary>
    private string _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Each optional field pairs an initializer with a matching DefaultValue: a value equal to the
    /// default is left out on write, and on read the absent field keeps the initializer, so 1 comes
    /// back as 1. If the two ever differed, an omitted value would come back as the initializer
    /// instead of the value that was set.
    /// </summary>
    private float _walkSpeedMultiplier = (float)1;
    /// <summary>
    /// The default check is exact float equality: 1.0f is omitted, while 1.0001f is written as a
    /// four-byte fixed value.
    /// </summary>
    [DefaultValue(typeof(float), "1"), ProtoMember(2, IsRequired = false, Name=@"walkSpeedMultiplier", DataFormat = DataFormat.FixedSize)]
    public float walkSpeedMultiplier
    {
      get { return _walkSpeedMultiplier; }
      set { _walkSpeedMultiplier = value; }
    }

    private float _actionSpeedMultiplier = (float)1;
    [DefaultValue(typeof(float), "1"), ProtoMember(3, IsRequired = false, Name=@"actionSpeedMultiplier", DataFormat = DataFormat.FixedSize)]
    public float actionSpeedMultiplier
    {
      get { return _actionSpeedMultiplier; }
      set { _actionSpeedMultiplier = value; }
    }

    /// <summary>
    /// Strings default to empty rather than null, so an absent field reads back as "" and not null.
    /// </summary>
    private string _newTargetPref = "";
    [DefaultValue(""), ProtoMember(4, IsRequired = false, Name=@"newTargetPref", DataFormat = DataFormat.Default)]
    public string newTargetPref
    {
      get { return _newTargetPref; }
      set { _newTargetPref = value; }
    }

    private string _icon = "";
    [DefaultValue(""), ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _doesntApplyToUnitState = "";
    [DefaultValue(""), ProtoMember(6, IsRequired = false, Name=@"doesntApplyToUnitState", DataFormat = DataFormat.Default)]
    public string doesntApplyToUnitState
    {
      get { return _doesntApplyToUnitState; }
      set { _doesntApplyToUnitState = value; }
    }

    /// <summary>
    /// Zero-default floats follow the same rule: an exact 0 is not written and reads back from the
    /// initializer, while any other value is sent.
    /// </summary>
    private float _switchTargetTime = (float)0;
    [DefaultValue(default(float)), ProtoMember(7, IsRequired = false, Name=@"switchTargetTime", DataFormat = DataFormat.FixedSize)]
    public float switchTargetTime
    {
      get { return _switchTargetTime; }
      set { _switchTargetTime = value; }
    }

    private float _healthOnApply = (float)0;
    [DefaultValue(default(float)), ProtoMember(8, IsRequired = false, Name=@"healthOnApply", DataFormat = DataFormat.FixedSize)]
    public float healthOnApply
    {
      get { return _healthOnApply; }
      set { _healthOnApply = value; }
    }

    private float _healthPerSecond = (float)0;
    [DefaultValue(default(float)), ProtoMember(9, IsRequired = false, Name=@"healthPerSecond", DataFormat = DataFormat.FixedSize)]
    public float healthPerSecond
    {
      get { return _healthPerSecond; }
      set { _healthPerSecond = value; }
    }

    private string _spawnedProjectile = "";
    [DefaultValue(""), ProtoMember(10, IsRequired = false, Name=@"spawnedProjectile", DataFormat = DataFormat.Default)]
    public string spawnedProjectile
    {
      get { return _spawnedProjectile; }
      set { _spawnedProjectile = value; }
    }

    private string _spawnedTroop = "";
    [DefaultValue(""), ProtoMember(11, IsRequired = false, Name=@"spawnedTroop", DataFormat = DataFormat.Default)]
    public string spawnedTroop
    {
      get { return _spawnedTroop; }
      set { _spawnedTroop = value; }
    }

    private float _walkFpsMultiplier = (float)1;
    [DefaultValue(typeof(float), "1"), ProtoMember(12, IsRequired = false, Name=@"walkFpsMultiplier", DataFormat = DataFormat.FixedSize)]
    public float walkFpsMultiplier
    {
      get { return _walkFpsMultiplier; }
      set { _walkFpsMultiplier = value; }
    }

    private float _actionFpsMultiplier = (float)1;
    [DefaultValue(typeof(float), "1"), ProtoMember(13, IsRequired = false, Name=@"actionFpsMultiplier", DataFormat = DataFormat.FixedSize)]
    public float actionFpsMultiplier
    {
      get { return _actionFpsMultiplier; }
      set { _actionFpsMultiplier = value; }
    }

    private string _effectPrefab = "";
    [DefaultValue(""), ProtoMember(14, IsRequired = false, Name=@"effectPrefab", DataFormat = DataFormat.Default)]
    public string effectPrefab
    {
      get { return _effectPrefab; }
      set { _effectPrefab = value; }
    }

    private float _attackSpeedMultiplier = (float)1;
    [DefaultValue(typeof(float), "1"), ProtoMember(15, IsRequired = false, Name=@"attackSpeedMultiplier", DataFormat = DataFormat.FixedSize)]
    public float attackSpeedMultiplier
    {
      get { return _attackSpeedMultiplier; }
      set { _attackSpeedMultiplier = value; }
    }

    /// <summary>
    /// The list is readonly and has no setter, so the serializer fills it with Add. Each repeated
    /// entry on the wire, duplicates included, becomes one element in arrival order, and reading
    /// into an object that already has items appends to them rather than replacing them.
    /// </summary>
    private readonly List<string> _projectiles = new List<string>();
    [ProtoMember(16, Name=@"projectiles", DataFormat = DataFormat.Default)]
    public List<string> projectiles
    {
      get { return _projectiles; }
    }
  
    private string _statusFlags = "";
    [DefaultValue(""), ProtoMember(17, IsRequired = false, Name=@"statusFlags", DataFormat = DataFormat.Default)]
    public string statusFlags
    {
      get { return _statusFlags; }
      set { _statusFlags = value; }
    }

    private string _extraElementalDamages = "";
    [DefaultValue(""), ProtoMember(18, IsRequired = false, Name=@"extraElementalDamages", DataFormat = DataFormat.Default)]
    public string extraElementalDamages
    {
      get { return _extraElementalDamages; }
      set { _extraElementalDamages = value; }
    }

    private string _extraElementalDamageSplashes = "";
    [DefaultValue(""), ProtoMember(19, IsRequired = false, Name=@"extraElementalDamageSplashes", DataFormat = DataFormat.Default)]
    public string extraElementalDamageSplashes
    {
      get { return _extraElementalDamageSplashes; }
      set { _extraElementalDamageSplashes = value; }
    }

    /// <summary>
    /// Encoded as a plain varint: small non-negative values take one byte, but a negative value
    /// takes ten bytes because it is sign-extended to 64 bits; 0 is omitted.
    /// </summary>
    private int _doesNotStack = 0;
    [DefaultValue(default(int)), ProtoMember(20, IsRequired = false, Name=@"doesNotStack", DataFormat = DataFormat.TwosComplement)]
    public int doesNotStack
    {
      get { return _doesNotStack; }
      set { _doesNotStack = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are written
    /// back out instead of dropped.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Delegates to the library helper, which creates the extension object only when
    /// createIfMissing is true and otherwise returns the current field, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
