/*
 * Holds one entity template's settings as a protobuf-net message, one property per setting, each
 * with a fixed tag number and wire format. Every property only reads and writes its private
 * backing field. Each optional member pairs a field initializer with a matching DefaultValue: a
 * value equal to the default is left off the wire, and on read the initializer restores it. The id
 * member is the exception, being required and having no initializer. Tags this class does not
 * declare are kept in the extension object, so they survive a read followed by a write. State is
 * per instance, and no call order is needed.
 */
using System;
using System.ComponentModel;
using com.torvinex.panda.proto;
using ProtoBuf;

namespace com.torvinex.panda.proto {
    /// <summary>
    /// The contract name is used only for schema output. The wire carries tag numbers alone, so
    /// renaming this class or a property keeps old payloads readable, but changing a tag number
    /// does not. Serializable also marks the type for the runtime's field-based serializers.
    /// </summary>
    [Serializable, ProtoContract(Name="EntityTemplateTo")]
    public class EntityTemplateTo : IExtensible
    {
        /// <summary>
        /// This field has no initializer, unlike every other backing field here, so a new instance
        /// holds null until id is assigned.
        /// </summary>
        private string _id;
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 on every serialize instead of comparing it
        /// with a default. It is the only member in the class marked this way.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
        public string id {
            // As in every property of this class, get and set touch only the backing field, with
            // no checks, conversions or side effects, so any value is stored as given.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The initializer "" is also what a reader keeps when tag 2 is absent.
        /// </summary>
        private string _type = "";
        /// <summary>
        /// This DefaultValue must stay equal to the initializer above. protobuf-net omits a value
        /// equal to DefaultValue on write and the reader keeps the initializer, so a mismatch would
        /// change the value after a round trip.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.Default)]
        public string type {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The level defaults to 0, so a level of 0 sends no bytes for tag 3.
        /// </summary>
        private int _level = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint. Level 5 costs one byte after the tag, while -1
        /// costs ten, because negative values are sign-extended to 64 bits.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement)]
        public int level {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The width starts at 1, not 0. Suppose this initializer became 2 while DefaultValue
        /// stayed 1: a width of 1 would be omitted on write and read back as 2.
        /// </summary>
        private int _tileWidth = (int)1;
        [DefaultValue((int)1)]
        [ProtoMember(4, IsRequired = false, Name="tileWidth", DataFormat = DataFormat.TwosComplement)]
        public int tileWidth {
            get { return _tileWidth; }
            set { _tileWidth = value; }
        }
        /// <summary>
        /// With width and height both defaulting to 1, a one-by-one template writes neither tag 4
        /// nor tag 5.
        /// </summary>
        private int _tileHeight = (int)1;
        [DefaultValue((int)1)]
        [ProtoMember(5, IsRequired = false, Name="tileHeight", DataFormat = DataFormat.TwosComplement)]
        public int tileHeight {
            get { return _tileHeight; }
            set { _tileHeight = value; }
        }
        /// <summary>
        /// The resource and the price are separate optional fields, and nothing here requires one
        /// when the other is set.
        /// </summary>
        private string _purchaseResource = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name="purchaseResource", DataFormat = DataFormat.Default)]
        public string purchaseResource {
            get { return _purchaseResource; }
            set { _purchaseResource = value; }
        }
        /// <summary>
        /// A price of 0 is omitted. A negative price is stored as given and costs ten bytes on the
        /// wire.
        /// </summary>
        private int _purchasePrice = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name="purchasePrice", DataFormat = DataFormat.TwosComplement)]
        public int purchasePrice {
            get { return _purchasePrice; }
            set { _purchasePrice = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted then. Like every int here, it uses a varint, so small
        /// positive values stay short.
        /// </summary>
        private int _sortOrder = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name="sortOrder", DataFormat = DataFormat.TwosComplement)]
        public int sortOrder {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
        /// <summary>
        /// Tag 10 follows tag 8. The number, not declaration order, identifies the field, so
        /// reordering these members changes nothing on the wire.
        /// </summary>
        private string _prefab = "";
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name="prefab", DataFormat = DataFormat.Default)]
        public string prefab {
            get { return _prefab; }
            set { _prefab = value; }
        }
        /// <summary>
        /// Tags 11 to 15 are length-prefixed UTF-8 strings. An empty string matches the default and
        /// is left out, so unused sprite slots add no bytes.
        /// </summary>
        private string _baseSprite = "";
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name="baseSprite", DataFormat = DataFormat.Default)]
        public string baseSprite {
            get { return _baseSprite; }
            set { _baseSprite = value; }
        }
        private string _groundSprite = "";
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name="groundSprite", DataFormat = DataFormat.Default)]
        public string groundSprite {
            get { return _groundSprite; }
            set { _groundSprite = value; }
        }
        private string _shadowSprite = "";
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name="shadowSprite", DataFormat = DataFormat.Default)]
        public string shadowSprite {
            get { return _shadowSprite; }
            set { _shadowSprite = value; }
        }
        private string _overlaySprite = "";
        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name="overlaySprite", DataFormat = DataFormat.Default)]
        public string overlaySprite {
            get { return _overlaySprite; }
            set { _overlaySprite = value; }
        }
        /// <summary>
        /// Like the other sprite names, an empty value is omitted and reads back as "".
        /// </summary>
        private string _destroySprite = "";
        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name="destroySprite", DataFormat = DataFormat.Default)]
        public string destroySprite {
            get { return _destroySprite; }
            set { _destroySprite = value; }
        }
        /// <summary>
        /// The scale defaults to 1 rather than 0. Since 1 is exact in binary floating point, a
        /// stored 1.0f equals the default and is omitted.
        /// </summary>
        private float _spriteScale = (float)1;
        [DefaultValue((float)1)]
        [ProtoMember(16, IsRequired = false, Name="spriteScale", DataFormat = DataFormat.FixedSize)]
        public float spriteScale {
            get { return _spriteScale; }
            set { _spriteScale = value; }
        }
        /// <summary>
        /// Tags 17 and 18 are plain strings that default to "" and are skipped when empty.
        /// </summary>
        private string _sheet = "";
        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name="sheet", DataFormat = DataFormat.Default)]
        public string sheet {
            get { return _sheet; }
            set { _sheet = value; }
        }
        private string _groundSheet = "";
        [DefaultValue("")]
        [ProtoMember(18, IsRequired = false, Name="groundSheet", DataFormat = DataFormat.Default)]
        public string groundSheet {
            get { return _groundSheet; }
            set { _groundSheet = value; }
        }
        /// <summary>
        /// HP is an int at tag 20, while damagePerHit is a float, so the two cannot be assumed to
        /// share a type.
        /// </summary>
        private int _HP = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(20, IsRequired = false, Name="HP", DataFormat = DataFormat.TwosComplement)]
        public int HP {
            get { return _HP; }
            set { _HP = value; }
        }
        /// <summary>
        /// Defaults to 0. A nonzero value always costs four bytes under FixedSize.
        /// </summary>
        private float _moveTilePerSec = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(21, IsRequired = false, Name="moveTilePerSec", DataFormat = DataFormat.FixedSize)]
        public float moveTilePerSec {
            get { return _moveTilePerSec; }
            set { _moveTilePerSec = value; }
        }
        /// <summary>
        /// Nothing here rejects 0 or negative values. Code that divides by this value must handle 0
        /// itself.
        /// </summary>
        private float _secondsPerAttack = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(22, IsRequired = false, Name="secondsPerAttack", DataFormat = DataFormat.FixedSize)]
        public float secondsPerAttack {
            get { return _secondsPerAttack; }
            set { _secondsPerAttack = value; }
        }
        /// <summary>
        /// Both range fields default to 0 and are omitted then.
        /// </summary>
        private float _attackRangeTiles = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(23, IsRequired = false, Name="attackRangeTiles", DataFormat = DataFormat.FixedSize)]
        public float attackRangeTiles {
            get { return _attackRangeTiles; }
            set { _attackRangeTiles = value; }
        }
        /// <summary>
        /// Nothing in this class keeps this value at or below attackRangeTiles. Any pair of floats
        /// is stored.
        /// </summary>
        private float _minAttackRangeTiles = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(24, IsRequired = false, Name="minAttackRangeTiles", DataFormat = DataFormat.FixedSize)]
        public float minAttackRangeTiles {
            get { return _minAttackRangeTiles; }
            set { _minAttackRangeTiles = value; }
        }
        /// <summary>
        /// A float at tag 25, written as four bytes when nonzero.
        /// </summary>
        private float _damagePerHit = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(25, IsRequired = false, Name="damagePerHit", DataFormat = DataFormat.FixedSize)]
        public float damagePerHit {
            get { return _damagePerHit; }
            set { _damagePerHit = value; }
        }
        /// <summary>
        /// The buff id here and buffApplyTime at tag 39 are independent members, so either can be
        /// set without the other.
        /// </summary>
        private string _buffAppliedOnAttack = "";
        [DefaultValue("")]
        [ProtoMember(26, IsRequired = false, Name="buffAppliedOnAttack", DataFormat = DataFormat.Default)]
        public string buffAppliedOnAttack {
            get { return _buffAppliedOnAttack; }
            set { _buffAppliedOnAttack = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted when 0.
        /// </summary>
        private float _scoreValue = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(27, IsRequired = false, Name="scoreValue", DataFormat = DataFormat.FixedSize)]
        public float scoreValue {
            get { return _scoreValue; }
            set { _scoreValue = value; }
        }
        /// <summary>
        /// The name and description keys sit at tags 30 and 31 and default to "".
        /// </summary>
        private string _nameKey = "";
        [DefaultValue("")]
        [ProtoMember(30, IsRequired = false, Name="nameKey", DataFormat = DataFormat.Default)]
        public string nameKey {
            get { return _nameKey; }
            set { _nameKey = value; }
        }
        private string _descKey = "";
        [DefaultValue("")]
        [ProtoMember(31, IsRequired = false, Name="descKey", DataFormat = DataFormat.Default)]
        public string descKey {
            get { return _descKey; }
            set { _descKey = value; }
        }
        /// <summary>
        /// Tags 32 and 33 mirror the purchase pair at 6 and 7, with the same "" and 0 defaults.
        /// </summary>
        private string _upgradeResource = "";
        [DefaultValue("")]
        [ProtoMember(32, IsRequired = false, Name="upgradeResource", DataFormat = DataFormat.Default)]
        public string upgradeResource {
            get { return _upgradeResource; }
            set { _upgradeResource = value; }
        }
        private int _upgradePrice = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(33, IsRequired = false, Name="upgradePrice", DataFormat = DataFormat.TwosComplement)]
        public int upgradePrice {
            get { return _upgradePrice; }
            set { _upgradePrice = value; }
        }
        /// <summary>
        /// The field is an int, so a fractional multiplier cannot be stored. The value is kept and
        /// sent as given.
        /// </summary>
        private int _prefTargetDmgMult = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(34, IsRequired = false, Name="prefTargetDmgMult", DataFormat = DataFormat.TwosComplement)]
        public int prefTargetDmgMult {
            get { return _prefTargetDmgMult; }
            set { _prefTargetDmgMult = value; }
        }
        /// <summary>
        /// An int like the multiplier above, defaulting to 0 and omitted at 0.
        /// </summary>
        private int _attackDamageSelfMultiplier = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(35, IsRequired = false, Name="attackDamageSelfMultiplier", DataFormat = DataFormat.TwosComplement)]
        public int attackDamageSelfMultiplier {
            get { return _attackDamageSelfMultiplier; }
            set { _attackDamageSelfMultiplier = value; }
        }
        /// <summary>
        /// A float at tag 36, omitted when 0.
        /// </summary>
        private float _splashDamageTiles = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(36, IsRequired = false, Name="splashDamageTiles", DataFormat = DataFormat.FixedSize)]
        public float splashDamageTiles {
            get { return _splashDamageTiles; }
            set { _splashDamageTiles = value; }
        }
        /// <summary>
        /// Stored as an int, not a bool. Only 0 matches the default and is omitted, and any other
        /// value is written at tag 37.
        /// </summary>
        private int _hideInShop = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(37, IsRequired = false, Name="hideInShop", DataFormat = DataFormat.TwosComplement)]
        public int hideInShop {
            get { return _hideInShop; }
            set { _hideInShop = value; }
        }
        /// <summary>
        /// An empty string is the default and is omitted.
        /// </summary>
        private string _unlockTokenRequired = "";
        [DefaultValue("")]
        [ProtoMember(38, IsRequired = false, Name="unlockTokenRequired", DataFormat = DataFormat.Default)]
        public string unlockTokenRequired {
            get { return _unlockTokenRequired; }
            set { _unlockTokenRequired = value; }
        }
        /// <summary>
        /// Independent of buffAppliedOnAttack, as noted there.
        /// </summary>
        private float _buffApplyTime = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(39, IsRequired = false, Name="buffApplyTime", DataFormat = DataFormat.FixedSize)]
        public float buffApplyTime {
            get { return _buffApplyTime; }
            set { _buffApplyTime = value; }
        }
        /// <summary>
        /// The default 0.25 is one quarter, which is exact in binary floating point. A stored 0.25f
        /// therefore compares equal to DefaultValue and is omitted.
        /// </summary>
        private float _projectileHeight = (float)0.25;
        [DefaultValue((float)0.25)]
        [ProtoMember(40, IsRequired = false, Name="projectileHeight", DataFormat = DataFormat.FixedSize)]
        public float projectileHeight {
            get { return _projectileHeight; }
            set { _projectileHeight = value; }
        }
        /// <summary>
        /// A float at tag 41, omitted when 0.
        /// </summary>
        private float _spawnedObjectRadius = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(41, IsRequired = false, Name="spawnedObjectRadius", DataFormat = DataFormat.FixedSize)]
        public float spawnedObjectRadius {
            get { return _spawnedObjectRadius; }
            set { _spawnedObjectRadius = value; }
        }
        /// <summary>
        /// The quantity, the id at tag 43 and the variation id at tag 58 are separate members.
        /// Nothing here links them.
        /// </summary>
        private int _transportedTroopQuantity = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(42, IsRequired = false, Name="transportedTroopQuantity", DataFormat = DataFormat.TwosComplement)]
        public int transportedTroopQuantity {
            get { return _transportedTroopQuantity; }
            set { _transportedTroopQuantity = value; }
        }
        private string _transportedTroopId = "";
        [DefaultValue("")]
        [ProtoMember(43, IsRequired = false, Name="transportedTroopId", DataFormat = DataFormat.Default)]
        public string transportedTroopId {
            get { return _transportedTroopId; }
            set { _transportedTroopId = value; }
        }
        /// <summary>
        /// The knockback force and knockbackTime at tag 45 are separate floats, each omitted at 0.
        /// </summary>
        private float _knockbackForce = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(44, IsRequired = false, Name="knockbackForce", DataFormat = DataFormat.FixedSize)]
        public float knockbackForce {
            get { return _knockbackForce; }
            set { _knockbackForce = value; }
        }
        private float _knockbackTime = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(45, IsRequired = false, Name="knockbackTime", DataFormat = DataFormat.FixedSize)]
        public float knockbackTime {
            get { return _knockbackTime; }
            set { _knockbackTime = value; }
        }
        /// <summary>
        /// Tags 46 to 49 are strings defaulting to "", each skipped when empty.
        /// </summary>
        private string _soundPrefix = "";
        [DefaultValue("")]
        [ProtoMember(46, IsRequired = false, Name="soundPrefix", DataFormat = DataFormat.Default)]
        public string soundPrefix {
            get { return _soundPrefix; }
            set { _soundPrefix = value; }
        }
        private string _damageType = "";
        [DefaultValue("")]
        [ProtoMember(47, IsRequired = false, Name="damageType", DataFormat = DataFormat.Default)]
        public string damageType {
            get { return _damageType; }
            set { _damageType = value; }
        }
        private string _damageResistance = "";
        [DefaultValue("")]
        [ProtoMember(48, IsRequired = false, Name="damageResistance", DataFormat = DataFormat.Default)]
        public string damageResistance {
            get { return _damageResistance; }
            set { _damageResistance = value; }
        }
        private string _tags = "";
        [DefaultValue("")]
        [ProtoMember(49, IsRequired = false, Name="tags", DataFormat = DataFormat.Default)]
        public string tags {
            get { return _tags; }
            set { _tags = value; }
        }
        /// <summary>
        /// The secondary damage and splash at tags 50 and 51 default to 0, unlike secondaryChance,
        /// which defaults to 1.
        /// </summary>
        private float _secondaryDamage = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(50, IsRequired = false, Name="secondaryDamage", DataFormat = DataFormat.FixedSize)]
        public float secondaryDamage {
            get { return _secondaryDamage; }
            set { _secondaryDamage = value; }
        }
        private float _secondarySplashTiles = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(51, IsRequired = false, Name="secondarySplashTiles", DataFormat = DataFormat.FixedSize)]
        public float secondarySplashTiles {
            get { return _secondarySplashTiles; }
            set { _secondarySplashTiles = value; }
        }
        /// <summary>
        /// The three variant strings at tags 52 to 54 default to "" and are omitted when empty.
        /// </summary>
        private string _variantImage = "";
        [DefaultValue("")]
        [ProtoMember(52, IsRequired = false, Name="variantImage", DataFormat = DataFormat.Default)]
        public string variantImage {
            get { return _variantImage; }
            set { _variantImage = value; }
        }
        private string _variantName = "";
        [DefaultValue("")]
        [ProtoMember(53, IsRequired = false, Name="variantName", DataFormat = DataFormat.Default)]
        public string variantName {
            get { return _variantName; }
            set { _variantName = value; }
        }
        private string _variantIcon = "";
        [DefaultValue("")]
        [ProtoMember(54, IsRequired = false, Name="variantIcon", DataFormat = DataFormat.Default)]
        public string variantIcon {
            get { return _variantIcon; }
            set { _variantIcon = value; }
        }
        /// <summary>
        /// Unlike the other secondary fields, this defaults to 1. A template that leaves it at 1
        /// sends no tag 55, and the reader's initializer restores 1.
        /// </summary>
        private float _secondaryChance = (float)1;
        [DefaultValue((float)1)]
        [ProtoMember(55, IsRequired = false, Name="secondaryChance", DataFormat = DataFormat.FixedSize)]
        public float secondaryChance {
            get { return _secondaryChance; }
            set { _secondaryChance = value; }
        }
        /// <summary>
        /// A float at tag 56, omitted when 0.
        /// </summary>
        private float _negatedDamage = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(56, IsRequired = false, Name="negatedDamage", DataFormat = DataFormat.FixedSize)]
        public float negatedDamage {
            get { return _negatedDamage; }
            set { _negatedDamage = value; }
        }
        /// <summary>
        /// A single string at tag 57. Any structure inside it is not parsed here.
        /// </summary>
        private string _onlyDamageTargetTypes = "";
        [DefaultValue("")]
        [ProtoMember(57, IsRequired = false, Name="onlyDamageTargetTypes", DataFormat = DataFormat.Default)]
        public string onlyDamageTargetTypes {
            get { return _onlyDamageTargetTypes; }
            set { _onlyDamageTargetTypes = value; }
        }
        /// <summary>
        /// Tag 58 sits far from tags 42 and 43, its related members. The tag number, not position,
        /// decides the wire slot.
        /// </summary>
        private string _transportedTroopVariationId = "";
        [DefaultValue("")]
        [ProtoMember(58, IsRequired = false, Name="transportedTroopVariationId", DataFormat = DataFormat.Default)]
        public string transportedTroopVariationId {
            get { return _transportedTroopVariationId; }
            set { _transportedTroopVariationId = value; }
        }
        /// <summary>
        /// Tags 59 and 61 are plain strings, and tag 60 is the float multiplier between them.
        /// </summary>
        private string _huntTargetsWithHuntTags = "";
        [DefaultValue("")]
        [ProtoMember(59, IsRequired = false, Name="huntTargetsWithHuntTags", DataFormat = DataFormat.Default)]
        public string huntTargetsWithHuntTags {
            get { return _huntTargetsWithHuntTags; }
            set { _huntTargetsWithHuntTags = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted at that value.
        /// </summary>
        private float _huntTargetDamageMultiplier = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(60, IsRequired = false, Name="huntTargetDamageMultiplier", DataFormat = DataFormat.FixedSize)]
        public float huntTargetDamageMultiplier {
            get { return _huntTargetDamageMultiplier; }
            set { _huntTargetDamageMultiplier = value; }
        }
        private string _huntTags = "";
        [DefaultValue("")]
        [ProtoMember(61, IsRequired = false, Name="huntTags", DataFormat = DataFormat.Default)]
        public string huntTags {
            get { return _huntTags; }
            set { _huntTags = value; }
        }
        /// <summary>
        /// Tags 62 and 63 are stored as single strings. No splitting or pairing between them
        /// happens in this class.
        /// </summary>
        private string _extraElementalDamages = "";
        [DefaultValue("")]
        [ProtoMember(62, IsRequired = false, Name="extraElementalDamages", DataFormat = DataFormat.Default)]
        public string extraElementalDamages {
            get { return _extraElementalDamages; }
            set { _extraElementalDamages = value; }
        }
        private string _extraElementalDamageSplashes = "";
        [DefaultValue("")]
        [ProtoMember(63, IsRequired = false, Name="extraElementalDamageSplashes", DataFormat = DataFormat.Default)]
        public string extraElementalDamageSplashes {
            get { return _extraElementalDamageSplashes; }
            set { _extraElementalDamageSplashes = value; }
        }
        /// <summary>
        /// Tags 64 to 72 form the passive buff settings. All default to "" or 0, so a template
        /// without a passive buff writes none of them.
        /// </summary>
        private string _passiveBuffId = "";
        [DefaultValue("")]
        [ProtoMember(64, IsRequired = false, Name="passiveBuffId", DataFormat = DataFormat.Default)]
        public string passiveBuffId {
            get { return _passiveBuffId; }
            set { _passiveBuffId = value; }
        }
        private float _passiveBuffRange = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(65, IsRequired = false, Name="passiveBuffRange", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffRange {
            get { return _passiveBuffRange; }
            set { _passiveBuffRange = value; }
        }
        private float _passiveBuffTime = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(66, IsRequired = false, Name="passiveBuffTime", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffTime {
            get { return _passiveBuffTime; }
            set { _passiveBuffTime = value; }
        }
        private string _passiveBuffTargetType = "";
        [DefaultValue("")]
        [ProtoMember(67, IsRequired = false, Name="passiveBuffTargetType", DataFormat = DataFormat.Default)]
        public string passiveBuffTargetType {
            get { return _passiveBuffTargetType; }
            set { _passiveBuffTargetType = value; }
        }
        /// <summary>
        /// The only int in the passive buff group. It is written as a varint, not a fixed four
        /// bytes.
        /// </summary>
        private int _passiveBuffCap = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(68, IsRequired = false, Name="passiveBuffCap", DataFormat = DataFormat.TwosComplement)]
        public int passiveBuffCap {
            get { return _passiveBuffCap; }
            set { _passiveBuffCap = value; }
        }
        private float _passiveBuffDelay = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(69, IsRequired = false, Name="passiveBuffDelay", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffDelay {
            get { return _passiveBuffDelay; }
            set { _passiveBuffDelay = value; }
        }
        private float _passiveBuffCooldown = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(70, IsRequired = false, Name="passiveBuffCooldown", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffCooldown {
            get { return _passiveBuffCooldown; }
            set { _passiveBuffCooldown = value; }
        }
        private float _passiveBuffCastStopTime = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(71, IsRequired = false, Name="passiveBuffCastStopTime", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffCastStopTime {
            get { return _passiveBuffCastStopTime; }
            set { _passiveBuffCastStopTime = value; }
        }
        /// <summary>
        /// A float at tag 72, omitted when 0.
        /// </summary>
        private float _passiveBuffHealthThreshold = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(72, IsRequired = false, Name="passiveBuffHealthThreshold", DataFormat = DataFormat.FixedSize)]
        public float passiveBuffHealthThreshold {
            get { return _passiveBuffHealthThreshold; }
            set { _passiveBuffHealthThreshold = value; }
        }
        /// <summary>
        /// A string at tag 73, omitted when empty.
        /// </summary>
        private string _groundEffectPrefab = "";
        [DefaultValue("")]
        [ProtoMember(73, IsRequired = false, Name="groundEffectPrefab", DataFormat = DataFormat.Default)]
        public string groundEffectPrefab {
            get { return _groundEffectPrefab; }
            set { _groundEffectPrefab = value; }
        }
        /// <summary>
        /// Tag 74 is the highest tag declared here. Defaults to 0 and is omitted then.
        /// </summary>
        private int _honourRequiredToBuy = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(74, IsRequired = false, Name="honourRequiredToBuy", DataFormat = DataFormat.TwosComplement)]
        public int honourRequiredToBuy {
            get { return _honourRequiredToBuy; }
            set { _honourRequiredToBuy = value; }
        }
        /// <summary>
        /// Starts null and holds any fields read with tags this class does not declare, such as tag
        /// 9, so they can be written back on the next serialize.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation. The Extensible helper creates and stores the
        /// extension through the ref when createIfMissing is true, and otherwise returns the
        /// current value, which may still be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
