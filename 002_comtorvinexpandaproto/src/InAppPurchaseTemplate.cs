/*
 * Describes one purchasable item keyed by a required id. It carries store identifiers, currency
 * amounts, shop display and sorting, starter-pack timing and flag strings, and extra condition
 * strings. All 24 fields after id are optional and have a DefaultValue equal to their initializer,
 * so protobuf-net writes only the fields that differ. A default-filled template serializes to just
 * the id plus any stored extension data. Tags run from 1 to 25 and identify fields on the wire.
 * Several settings are plain strings whose inner format is not parsed in this class.
 */
using System;
using ProtoBuf;

namespace com.torvinex.panda.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseTemplate")]
  public partial class InAppPurchaseTemplate : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The only required member. It starts as null, while every optional string starts as "".
    /// </summary>
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _nameKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameKey
    {
      get { return _nameKey; }
      set { _nameKey = value; }
    }
    /// <summary>
    /// The store identifiers are held as separate fields: this one at tag 3 and the Android one at
    /// tag 7. Either can be empty independently.
    /// </summary>
    private string _appleIdentifier = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"appleIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string appleIdentifier
    {
      get { return _appleIdentifier; }
      set { _appleIdentifier = value; }
    }
    /// <summary>
    /// Whole-number amount. A value of 0 is omitted on write.
    /// </summary>
    private int _currencyAmount = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currencyAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currencyAmount
    {
      get { return _currencyAmount; }
      set { _currencyAmount = value; }
    }
    private float _USDAmount = default(float);
    /// <summary>
    /// FixedSize stores the float as four bytes. A 0 price equals the default and is omitted, and
    /// float rounding applies: 0.99 is stored as the nearest single-precision value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"USDAmount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float USDAmount
    {
      get { return _USDAmount; }
      set { _USDAmount = value; }
    }
    /// <summary>
    /// An int used as a flag-like setting. It is 0 unless set, and 0 is not written.
    /// </summary>
    private int _hideInShop = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hideInShop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hideInShop
    {
      get { return _hideInShop; }
      set { _hideInShop = value; }
    }
    private string _androidIdentifier = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"androidIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string androidIdentifier
    {
      get { return _androidIdentifier; }
      set { _androidIdentifier = value; }
    }
    private string _descKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string descKey
    {
      get { return _descKey; }
      set { _descKey = value; }
    }
    private string _shopSprite = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shopSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shopSprite
    {
      get { return _shopSprite; }
      set { _shopSprite = value; }
    }
    /// <summary>
    /// This and the quantity below are independent ints. Zero for either is the default and is left
    /// off the wire.
    /// </summary>
    private int _starterPackAvailableMinutes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"starterPackAvailableMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starterPackAvailableMinutes
    {
      get { return _starterPackAvailableMinutes; }
      set { _starterPackAvailableMinutes = value; }
    }
    private int _starterPackAvailableQuantity = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"starterPackAvailableQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starterPackAvailableQuantity
    {
      get { return _starterPackAvailableQuantity; }
      set { _starterPackAvailableQuantity = value; }
    }
    /// <summary>
    /// A single string rather than a list. The separator format, if any, is not defined here.
    /// </summary>
    private string _starterPackReqFlags = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"starterPackReqFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackReqFlags
    {
      get { return _starterPackReqFlags; }
      set { _starterPackReqFlags = value; }
    }
    /// <summary>
    /// Read and written exactly like starterPackReqFlags. This message does not check for overlap
    /// between the two.
    /// </summary>
    private string _starterPackNotFlags = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"starterPackNotFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackNotFlags
    {
      get { return _starterPackNotFlags; }
      set { _starterPackNotFlags = value; }
    }
    /// <summary>
    /// One string, despite the plural name. Splitting into ids is left to consumers.
    /// </summary>
    private string _bonusBundleIds = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bonusBundleIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bonusBundleIds
    {
      get { return _bonusBundleIds; }
      set { _bonusBundleIds = value; }
    }
    private string _starterPackImage = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"starterPackImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackImage
    {
      get { return _starterPackImage; }
      set { _starterPackImage = value; }
    }
    private string _starterPackIcon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"starterPackIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackIcon
    {
      get { return _starterPackIcon; }
      set { _starterPackIcon = value; }
    }
    /// <summary>
    /// Stored as an opaque string.
    /// </summary>
    private string _lotteryPackAbGroups = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"lotteryPackAbGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lotteryPackAbGroups
    {
      get { return _lotteryPackAbGroups; }
      set { _lotteryPackAbGroups = value; }
    }
    private string _starterPackType = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"starterPackType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starterPackType
    {
      get { return _starterPackType; }
      set { _starterPackType = value; }
    }
    /// <summary>
    /// Stored as an opaque string. Evaluation happens outside this message.
    /// </summary>
    private string _macroConditions = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"macroConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string macroConditions
    {
      get { return _macroConditions; }
      set { _macroConditions = value; }
    }
    /// <summary>
    /// A second currency amount next to currencyAmount, encoded as a varint the same way.
    /// </summary>
    private int _onyxAmount = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"onyxAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int onyxAmount
    {
      get { return _onyxAmount; }
      set { _onyxAmount = value; }
    }
    /// <summary>
    /// Optional bool defaulting to false. A false value is not written, unlike the required bool in
    /// HeroBattleAvailabilityTO.
    /// </summary>
    private bool _hideFromHUD = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"hideFromHUD", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hideFromHUD
    {
      get { return _hideFromHUD; }
      set { _hideFromHUD = value; }
    }
    /// <summary>
    /// Zero is the default and is not sent, so items without a sortOrder and items with sortOrder 0
    /// compare equal.
    /// </summary>
    private int _sortOrder = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sortOrder
    {
      get { return _sortOrder; }
      set { _sortOrder = value; }
    }
    /// <summary>
    /// Tag 23 in this message and tag 6 in InAppPurchaseScheduleTemplate. Values in the two are not
    /// linked here.
    /// </summary>
    private int _cooldownTimeInMins = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"cooldownTimeInMins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cooldownTimeInMins
    {
      get { return _cooldownTimeInMins; }
      set { _cooldownTimeInMins = value; }
    }
    private int _expiryPopUpMinutes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"expiryPopUpMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expiryPopUpMinutes
    {
      get { return _expiryPopUpMinutes; }
      set { _expiryPopUpMinutes = value; }
    }
    /// <summary>
    /// The last field, at tag 25. New fields need tags above 25, or numbers never used, to avoid
    /// colliding on the wire.
    /// </summary>
    private string _customAnalyticsEvent = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"customAnalyticsEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string customAnalyticsEvent
    {
      get { return _customAnalyticsEvent; }
      set { _customAnalyticsEvent = value; }
    }

    /// <summary>
    /// Unrecognized fields read from the wire are stored here and written back on re-serialize. The
    /// object is created only when protobuf-net asks with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
