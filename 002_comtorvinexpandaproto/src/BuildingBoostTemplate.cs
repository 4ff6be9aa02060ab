/*
 * Describes, as a protobuf-net message, a boost applied to a building. It has a required string id
 * and optional float values for production, storage, HP, attack damage, attack timing, ranges,
 * splash and knockback. Two strings hold a description key and an icon. All floats default to 0
 * and all strings to empty, and any value equal to its default is left out when written. Unknown
 * tags are kept in an extension object so they round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using com.torvinex.panda.proto;


namespace com.torvinex.panda.proto {
  /// <summary>
  /// Only tag numbers go on the wire; the Name values here and on the members do not change the
  /// encoded bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuildingBoostTemplate")]
  public class BuildingBoostTemplate : IExtensible
  {
    public BuildingBoostTemplate() {}
    

    /// <summary>
    /// Required and without an initializer: it is null until set or read, and it is never skipped
    /// by a default check.
    /// </summary>
    private string _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// With zero defaults, a boost sets only the values it needs and sends only those: for example,
    /// HP of 250 with everything else at 0 encodes just the id and the HP field.
    /// </summary>
    private float _resourceProductionPerSec = (float)0;
    [DefaultValue(default(float)), ProtoMember(2, IsRequired = false, Name=@"resourceProductionPerSec", DataFormat = DataFormat.FixedSize)]
    public float resourceProductionPerSec
    {
      get { return _resourceProductionPerSec; }
      set { _resourceProductionPerSec = value; }
    }

    private float _resourceStorage = (float)0;
    [DefaultValue(default(float)), ProtoMember(3, IsRequired = false, Name=@"resourceStorage", DataFormat = DataFormat.FixedSize)]
    public float resourceStorage
    {
      get { return _resourceStorage; }
      set { _resourceStorage = value; }
    }

    private float _HP = (float)0;
    [DefaultValue(default(float)), ProtoMember(4, IsRequired = false, Name=@"HP", DataFormat = DataFormat.FixedSize)]
    public float HP
    {
      get { return _HP; }
      set { _HP = value; }
    }

    private float _damagePerHit = (float)0;
    [DefaultValue(default(float)), ProtoMember(5, IsRequired = false, Name=@"damagePerHit", DataFormat = DataFormat.FixedSize)]
    public float damagePerHit
    {
      get { return _damagePerHit; }
      set { _damagePerHit = value; }
    }

    /// <summary>
    /// Like every float here, it is written as a fixed four-byte value whatever its magnitude,
    /// unless it equals the default of 0.
    /// </summary>
    private float _secondsPerAttack = (float)0;
    [DefaultValue(default(float)), ProtoMember(6, IsRequired = false, Name=@"secondsPerAttack", DataFormat = DataFormat.FixedSize)]
    public float secondsPerAttack
    {
      get { return _secondsPerAttack; }
      set { _secondsPerAttack = value; }
    }

    private float _attackRangeTiles = (float)0;
    [DefaultValue(default(float)), ProtoMember(7, IsRequired = false, Name=@"attackRangeTiles", DataFormat = DataFormat.FixedSize)]
    public float attackRangeTiles
    {
      get { return _attackRangeTiles; }
      set { _attackRangeTiles = value; }
    }

    /// <summary>
    /// This value and attackRangeTiles are separate fields, and nothing in this class checks that
    /// one is below the other.
    /// </summary>
    private float _minAttackRangeTiles = (float)0;
    [DefaultValue(default(float)), ProtoMember(8, IsRequired = false, Name=@"minAttackRangeTiles", DataFormat = DataFormat.FixedSize)]
    public float minAttackRangeTiles
    {
      get { return _minAttackRangeTiles; }
      set { _minAttackRangeTiles = value; }
    }

    private float _splashDamageTiles = (float)0;
    [DefaultValue(default(float)), ProtoMember(9, IsRequired = false, Name=@"splashDamageTiles", DataFormat = DataFormat.FixedSize)]
    public float splashDamageTiles
    {
      get { return _splashDamageTiles; }
      set { _splashDamageTiles = value; }
    }

    private float _knockbackForce = (float)0;
    [DefaultValue(default(float)), ProtoMember(10, IsRequired = false, Name=@"knockbackForce", DataFormat = DataFormat.FixedSize)]
    public float knockbackForce
    {
      get { return _knockbackForce; }
      set { _knockbackForce = value; }
    }

    /// <summary>
    /// An absent description key or icon reads back as an empty string, not null.
    /// </summary>
    private string _boostDescKey = "";
    [DefaultValue(""), ProtoMember(11, IsRequired = false, Name=@"boostDescKey", DataFormat = DataFormat.Default)]
    public string boostDescKey
    {
      get { return _boostDescKey; }
      set { _boostDescKey = value; }
    }

    private string _boostIcon = "";
    [DefaultValue(""), ProtoMember(12, IsRequired = false, Name=@"boostIcon", DataFormat = DataFormat.Default)]
    public string boostIcon
    {
      get { return _boostIcon; }
      set { _boostIcon = value; }
    }
    /// <summary>
    /// Keeps wire fields with undeclared tags so a read and rewrite preserves them.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Creates the extension object only when asked to; otherwise it returns the stored field,
    /// which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
