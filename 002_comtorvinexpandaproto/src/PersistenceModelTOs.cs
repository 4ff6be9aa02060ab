//AUTO-GENERATED/DO NOT MODIFY
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System.ComponentModel;
    using System;
    using System.Collections.Generic;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AchievementTemplate")]
    [global::System.Serializable]
    public partial class AchievementTemplate : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields for the properties below; the serializer reaches them only through those
        /// properties. _id has no initializer and stays null until set, while each optional string
        /// starts as the empty string named in its DefaultValue attribute.
        /// </summary>
        private string _id;
        private string _gameCenterId = "";
        private string _eventName = "";
        private string _parameter = "";
        /// <summary>
        /// Each optional field's initializer equals its DefaultValue. A value left at the default
        /// is skipped when writing, and a missing field reads back as that same value. If an
        /// initializer and its DefaultValue disagreed, values would change across a round trip.
        /// </summary>
        private int _quantity = (int)(0);
        /// <summary>
        /// isCumulative is an int, not a bool, so any nonzero value is kept exactly as sent. Only
        /// 0, the default, is left off the wire.
        /// </summary>
        private int _isCumulative = (int)(0);
        private string _playId = "";
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so data that is read and then
        /// written again keeps them. It stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The tag number, not the property name, identifies a field on the wire, so renumbering
        /// breaks reading data already stored. IsRequired makes the field get written on every
        /// serialization, whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"gameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string gameCenterId
        {
            get { return _gameCenterId; }
            set { _gameCenterId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"eventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string eventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"parameter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
        /// <summary>
        /// TwosComplement stores the int as a plain varint. For example, 5 takes one byte and 300
        /// takes two, while any negative number takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"isCumulative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int isCumulative
        {
            get { return _isCumulative; }
            set { _isCumulative = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"playId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string playId
        {
            get { return _playId; }
            set { _playId = value; }
        }

        /// <summary>
        /// Explicit interface member used by the protobuf-net runtime. The helper allocates the
        /// extension store into extensionObject when createIfMissing is true and none exists yet;
        /// otherwise it returns whatever is there, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActiveWarWeaponTO")]
    [global::System.Serializable]
    public partial class ActiveWarWeaponTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field is optional with an empty-string default. A fresh instance therefore
        /// serializes to zero bytes and deserializes back to three empty strings rather than nulls.
        /// </summary>
        private string _weaponId = "";
        private string _ownerClanId = "";
        private string _nodeId = "";
        private IExtension extensionObject;

        /// <summary>
        /// Tag numbers are scoped to each message, so tag 1 here does not clash with tag 1 in the
        /// other types in this namespace.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ownerClanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ownerClanId
        {
            get { return _ownerClanId; }
            set { _ownerClanId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddBonusUnitsTO")]
    [global::System.Serializable]
    public partial class AddBonusUnitsTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list fields are readonly and created once, which is why the list properties have no
        /// setters. The serializer appends decoded items to the existing list, and callers add to
        /// it rather than replace it.
        /// </summary>
        private readonly List<string> _unitIDs = new List<string>();
        private readonly List<TroopWithVariationTO> _units = new List<TroopWithVariationTO>();
        /// <summary>
        /// frameNumber, x and y have no initializers and start at 0. Because they are required,
        /// they are written even when 0.
        /// </summary>
        private int _frameNumber;
        private int _x;
        private int _y;
        private int _buildingId = (int)(0);
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"frameNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frameNumber
        {
            get { return _frameNumber; }
            set { _frameNumber = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// A repeated field: each string is written as its own tag 4 entry, in list order. An empty
        /// list writes nothing, so an empty list and an absent field read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"unitIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> unitIDs
        {
            get { return _unitIDs; }
        }

        /// <summary>
        /// Each TroopWithVariationTO is written as a length-prefixed nested message under tag 5.
        /// Deserializing into an instance that already has items appends after them instead of
        /// clearing the list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"units", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TroopWithVariationTO> units
        {
            get { return _units; }
        }

        /// <summary>
        /// buildingId is the only optional member of this type. With a default of 0, a 0 is never
        /// sent and an absent value reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        /// <summary>
        /// Unknown tags met while reading this type, such as any beyond 6, end up in the store
        /// returned here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddDonatedUnitsTO")]
    [global::System.Serializable]
    public partial class AddDonatedUnitsTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 5 match AddBonusUnitsTO in both number and format, but there is no tag 6.
        /// Bytes from that type therefore parse here, and a nonzero buildingId lands in this type's
        /// extension object instead of a property.
        /// </summary>
        private readonly List<string> _unitIDs = new List<string>();
        private readonly List<TroopWithVariationTO> _units = new List<TroopWithVariationTO>();
        private int _frameNumber;
        private int _x;
        private int _y;
        private IExtension extensionObject;

        /// <summary>
        /// The required ints are written even when 0. A negative frame number or coordinate costs
        /// ten bytes plus its tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"frameNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frameNumber
        {
            get { return _frameNumber; }
            set { _frameNumber = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"unitIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> unitIDs
        {
            get { return _unitIDs; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"units", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TroopWithVariationTO> units
        {
            get { return _units; }
        }

        /// <summary>
        /// Same extension pattern as the other types. Nothing is allocated until a caller passes
        /// createIfMissing as true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddHeroTO")]
    [global::System.Serializable]
    public partial class AddHeroTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four members are required. The three ints start at 0, and _heroId starts null until
        /// assigned.
        /// </summary>
        private int _frameNumber;
        private int _x;
        private int _y;
        private string _heroId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"frameNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frameNumber
        {
            get { return _frameNumber; }
            set { _frameNumber = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// heroId is required but has neither a DefaultValue nor an initializer, unlike the
        /// optional strings elsewhere in this namespace.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddUnitFromDragTO")]
    [global::System.Serializable]
    public partial class AddUnitFromDragTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries two required pairs of ints, x/y and dy/dx, at tags 2 to 5, plus a required
        /// unitID at tag 6. Only freeUnit, tag 7, is optional.
        /// </summary>
        private int _frameNumber;
        private int _x;
        private int _y;
        private int _dx;
        private int _dy;
        private string _unitID;
        private bool _freeUnit = false;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"frameNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frameNumber
        {
            get { return _frameNumber; }
            set { _frameNumber = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        /// <summary>
        /// dx and dy sit at tags 4 and 5. Moving them would change which bytes other readers take
        /// as these values.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"dx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dx
        {
            get { return _dx; }
            set { _dx = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"dy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dy
        {
            get { return _dy; }
            set { _dy = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"unitID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string unitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// For a bool, DataFormat.Default is a one-byte varint. Since false is the default, only
        /// true is written, and it costs two bytes: the tag byte plus one value byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"freeUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool freeUnit
        {
            get { return _freeUnit; }
            set { _freeUnit = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddUnitTO")]
    [global::System.Serializable]
    public partial class AddUnitTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares tags 1 to 3 with AddUnitFromDragTO, but puts the string unitID at tag 4 where
        /// that type has the int dx. The two types cannot read each other's bytes.
        /// </summary>
        private int _frameNumber;
        private int _x;
        private int _y;
        private string _unitID;
        private bool _freeUnit = false;
        private int _directionX = (int)(0);
        private int _directionY = (int)(0);
        private string _variationId = "";
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"frameNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frameNumber
        {
            get { return _frameNumber; }
            set { _frameNumber = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"unitID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string unitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"freeUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool freeUnit
        {
            get { return _freeUnit; }
            set { _freeUnit = value; }
        }
        /// <summary>
        /// directionX and directionY default to 0 and are omitted when 0. A message with both set
        /// to 0 cannot be told apart from one that never set them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"directionX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int directionX
        {
            get { return _directionX; }
            set { _directionX = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"directionY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int directionY
        {
            get { return _directionY; }
            set { _directionY = value; }
        }
        /// <summary>
        /// variationId defaults to the empty string. An empty value is not written, and reading a
        /// message without tag 8 leaves it empty, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"variationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string variationId
        {
            get { return _variationId; }
            set { _variationId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AdminRespecNotificationTO")]
    [global::System.Serializable]
    public partial class AdminRespecNotificationTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no members, so a fresh instance serializes to zero bytes. Any fields that do
        /// arrive on the wire are kept in extensionObject.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AdminSkillPointsAdjustNotificationTO")]
    [global::System.Serializable]
    public partial class AdminSkillPointsAdjustNotificationTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// amount is required and uses TwosComplement, so it is always written. A negative value
        /// such as -5 costs eleven bytes: one tag byte plus ten varint bytes.
        /// </summary>
        private int _amount;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AdminTrophyAdjustNotificationTO")]
    [global::System.Serializable]
    public partial class AdminTrophyAdjustNotificationTO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// trophies is required, so it is written even when 0. A value of 0 costs two bytes: the
        /// tag byte plus a single zero byte.
        /// </summary>
        private int _trophies;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int trophies
        {
            get { return _trophies; }
            set { _trophies = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ApproveJoinClan")]
    [global::System.Serializable]
    public partial class ApproveJoinClan : ProtoBuf.IExtensible
    {
        /// <summary>
        /// _targetClide starts null, and nothing in this type checks its value before it is
        /// written.
        /// </summary>
        private string _targetClide;
        private IExtension extensionObject;

        /// <summary>
        /// Renaming the C# property would not change the serialized bytes, since only tag 1
        /// identifies this field in the encoded data.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string targetClide
        {
            get { return _targetClide; }
            set { _targetClide = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ArmisticeTemplate")]
    [global::System.Serializable]
    public partial class ArmisticeTemplate : ProtoBuf.IExtensible
    {
        /// <summary>
        /// startTime and endTime are longs with a 0 default, so a template with neither set writes
        /// only id among these two. Nothing in this type fixes their unit or checks that endTime
        /// comes after startTime.
        /// </summary>
        private string _id;
        private long _startTime = (long)(0);
        private long _endTime = (long)(0);
        private string _sideBarImage = "";
        private string _sideBarTextKey = "";
        private string _headerTextKey = "";
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The default is given as 0L so its type matches the long property. A value of 0 is
        /// omitted when writing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// The three string members default to empty and are written only when they hold a value
        /// other than the empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"sideBarImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string sideBarImage
        {
            get { return _sideBarImage; }
            set { _sideBarImage = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"sideBarTextKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string sideBarTextKey
        {
            get { return _sideBarTextKey; }
            set { _sideBarTextKey = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"headerTextKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string headerTextKey
        {
            get { return _headerTextKey; }
            set { _headerTextKey = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContractAttribute(Name = @"AttackCostTemplate")]
    [global::System.Serializable]
    public partial class AttackCostTemplate : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both members are required: _key starts null and _PVPAttackCost starts 0, and both are
        /// written on every serialization.
        /// </summary>
        private string _key;
        private int _PVPAttackCost;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// The attribute Name matches the property name exactly, including case. On the wire, only
        /// tag 2 marks this value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"PVPAttackCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PVPAttackCost
        {
            get { return _PVPAttackCost; }
            set { _PVPAttackCost = value; }
        }

        /// <summary>
        /// Same lazy extension store as the other types here. Unknown fields read into an
        /// AttackCostTemplate are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
