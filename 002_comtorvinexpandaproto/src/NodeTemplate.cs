/*
 * protobuf-net contract for a node definition, made of a required id at field 1 and thirty-five
 * optional members: strings, ints and one repeated float list, numbered up to 39 with 18 to 20
 * unused. Every optional scalar starts at the empty string or 0 named in its DefaultValue. An
 * instance that sets only a few members therefore serializes to just those fields plus id. Nothing
 * in the class parses or checks its strings, and members such as hidden or disallowOwnTroops are
 * plain ints, so any integer round-trips. Unknown fields are kept in an extension object.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NodeTemplate")]
    public class NodeTemplate : IExtensible
    {
        /// <summary>
        /// Required field 1 and the only field with no initializer, so a new instance holds null
        /// here until assigned.
        /// </summary>
        private string _id;
        [DefaultValue("")]
        private string _predecessor = "";
        [DefaultValue("")]
        private string _nodeType = "";
        /// <summary>
        /// The int fields start at 0 to match DefaultValue(0), so zero is omitted on write. A field
        /// that was absent and one that held 0 read back the same.
        /// </summary>
        [DefaultValue(0)]
        private int _XPReward = 0;
        [DefaultValue("")]
        private string _rewardTokenId = "";
        [DefaultValue("")]
        private string _battleVillageId = "";
        [DefaultValue(0)]
        private int _battleResourcesLiquid = 0;
        [DefaultValue(0)]
        private int _battleResourcesSolid = 0;
        [DefaultValue(0)]
        private int _honorRequiredToPass = 0;
        [DefaultValue(0)]
        private int _clanLevelRequired = 0;
        [DefaultValue("")]
        private string _nodeSprite = "";
        [DefaultValue("")]
        private string _CTANameKey = "";
        [DefaultValue("")]
        private string _mainImage = "";
        [DefaultValue("")]
        private string _revealedBy = "";
        [DefaultValue("")]
        private string _resourceType = "";
        [DefaultValue(0)]
        private int _resourceCost = 0;
        [DefaultValue("")]
        private string _homeland = "";
        [DefaultValue("")]
        private string _playerTroops = "";
        [DefaultValue("")]
        private string _defensiveTroops = "";
        [DefaultValue("")]
        private string _customResultScreen = "";
        [DefaultValue("")]
        private string _customLoseScreen = "";
        [DefaultValue("")]
        private string _replenishTroopsPrompt = "";
        [DefaultValue(0)]
        private int _disallowOwnTroops = 0;
        [DefaultValue(0)]
        private int _onlyFightDefences = 0;
        [DefaultValue("")]
        private string _winPrompts = "";
        [DefaultValue("")]
        private string _losePrompts = "";
        [DefaultValue("")]
        private string _introPrompts = "";
        [DefaultValue("")]
        private string _positions = "";
        [DefaultValue(0)]
        private int _sortOrder = 0;
        /// <summary>
        /// Readonly list filled in place through its getter. Deserializing into an existing
        /// template appends floats rather than replacing them.
        /// </summary>
        private readonly List<float> _positionsCache = new List<float>();
        [DefaultValue("")]
        private string _battleFailKey = "";
        [DefaultValue("")]
        private string _battleSuccessKey = "";
        [DefaultValue("")]
        private string _abGroups = "";
        [DefaultValue(0)]
        private int _diamondReward = 0;
        [DefaultValue(0)]
        private int _hidden = 0;
        [DefaultValue("")]
        private string _tags = "";
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 12 is within 1 to 15, so its key fits in one byte: (12 &lt;&lt; 3) | 2 = 98.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="CTANameKey", DataFormat=DataFormat.Default), DefaultValue("")]
        public string CTANameKey
        {
            get
            {
                return this._CTANameKey;
            }
            set
            {
                this._CTANameKey = value;
            }
        }

        /// <summary>
        /// 0x24 is field 36. This member, abGroups (0x25 = 37), diamondReward (0x26 = 38) and
        /// hidden (0x27 = 39) hold the highest numbers in this contract.
        /// </summary>
        [ProtoMember(0x24, IsRequired=false, Name="tags", DataFormat=DataFormat.Default), DefaultValue("")]
        public string tags
        {
            get
            {
                return this._tags;
            }
            set
            {
                this._tags = value;
            }
        }

        /// <summary>
        /// 0x15 is field 21. After homeland at 17, the numbering skips 18 to 20 and resumes here,
        /// so any data arriving under those three numbers lands in the extension object rather than
        /// being lost.
        /// </summary>
        [ProtoMember(0x15, IsRequired=false, Name="playerTroops", DataFormat=DataFormat.Default), DefaultValue("")]
        public string playerTroops
        {
            get
            {
                return this._playerTroops;
            }
            set
            {
                this._playerTroops = value;
            }
        }

        /// <summary>
        /// TwosComplement int: small non-negative amounts stay short; for example, 5000 becomes the
        /// two varint bytes 0x88 0x27. A negative amount is sign-extended to ten bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="battleResourcesSolid", DataFormat=DataFormat.TwosComplement)]
        public int battleResourcesSolid
        {
            get
            {
                return this._battleResourcesSolid;
            }
            set
            {
                this._battleResourcesSolid = value;
            }
        }

        /// <summary>
        /// 0x16 is field 22, directly after playerTroops at 21.
        /// </summary>
        [ProtoMember(0x16, IsRequired=false, Name="defensiveTroops", DataFormat=DataFormat.Default), DefaultValue("")]
        public string defensiveTroops
        {
            get
            {
                return this._defensiveTroops;
            }
            set
            {
                this._defensiveTroops = value;
            }
        }

        /// <summary>
        /// 0x26 is field 38. A reward of 0 equals the default and is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x26, IsRequired=false, Name="diamondReward", DataFormat=DataFormat.TwosComplement)]
        public int diamondReward
        {
            get
            {
                return this._diamondReward;
            }
            set
            {
                this._diamondReward = value;
            }
        }

        /// <summary>
        /// 0x1d is field 29, between winPrompts (0x1c = 28) and introPrompts (0x1e = 30).
        /// </summary>
        [DefaultValue(""), ProtoMember(0x1d, IsRequired=false, Name="losePrompts", DataFormat=DataFormat.Default)]
        public string losePrompts
        {
            get
            {
                return this._losePrompts;
            }
            set
            {
                this._losePrompts = value;
            }
        }

        /// <summary>
        /// Field 7 and battleResourcesSolid at 8 are separate ints. Nothing here ties their values
        /// together, and each is skipped independently when 0.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="battleResourcesLiquid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int battleResourcesLiquid
        {
            get
            {
                return this._battleResourcesLiquid;
            }
            set
            {
                this._battleResourcesLiquid = value;
            }
        }

        /// <summary>
        /// 0x17 is field 23, and customLoseScreen below is 0x18 = 24.
        /// </summary>
        [DefaultValue(""), ProtoMember(0x17, IsRequired=false, Name="customResultScreen", DataFormat=DataFormat.Default)]
        public string customResultScreen
        {
            get
            {
                return this._customResultScreen;
            }
            set
            {
                this._customResultScreen = value;
            }
        }

        /// <summary>
        /// 0x1b is field 27. It is stored as an int rather than a bool, so any integer survives a
        /// round trip, and only 0 is left off the wire.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x1b, IsRequired=false, Name="onlyFightDefences", DataFormat=DataFormat.TwosComplement)]
        public int onlyFightDefences
        {
            get
            {
                return this._onlyFightDefences;
            }
            set
            {
                this._onlyFightDefences = value;
            }
        }

        [DefaultValue(""), ProtoMember(0x18, IsRequired=false, Name="customLoseScreen", DataFormat=DataFormat.Default)]
        public string customLoseScreen
        {
            get
            {
                return this._customLoseScreen;
            }
            set
            {
                this._customLoseScreen = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="nodeType", DataFormat=DataFormat.Default), DefaultValue("")]
        public string nodeType
        {
            get
            {
                return this._nodeType;
            }
            set
            {
                this._nodeType = value;
            }
        }

        /// <summary>
        /// 0x19 is field 25, placed between customLoseScreen (24) and disallowOwnTroops (26).
        /// </summary>
        [DefaultValue(""), ProtoMember(0x19, IsRequired=false, Name="replenishTroopsPrompt", DataFormat=DataFormat.Default)]
        public string replenishTroopsPrompt
        {
            get
            {
                return this._replenishTroopsPrompt;
            }
            set
            {
                this._replenishTroopsPrompt = value;
            }
        }

        /// <summary>
        /// 0x10 is field 16, the lowest number here whose key needs two bytes: (16 &lt;&lt; 3) | 0
        /// = 128, one past the single-byte varint limit of 127.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="resourceCost", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int resourceCost
        {
            get
            {
                return this._resourceCost;
            }
            set
            {
                this._resourceCost = value;
            }
        }

        /// <summary>
        /// Field 15 is the last number whose key fits one byte: (15 &lt;&lt; 3) | 2 = 122.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="resourceType", DataFormat=DataFormat.Default), DefaultValue("")]
        public string resourceType
        {
            get
            {
                return this._resourceType;
            }
            set
            {
                this._resourceType = value;
            }
        }

        [ProtoMember(14, IsRequired=false, Name="revealedBy", DataFormat=DataFormat.Default), DefaultValue("")]
        public string revealedBy
        {
            get
            {
                return this._revealedBy;
            }
            set
            {
                this._revealedBy = value;
            }
        }

        /// <summary>
        /// 0x1a is field 26. Like onlyFightDefences and hidden, it is a plain int with no range
        /// check.
        /// </summary>
        [ProtoMember(0x1a, IsRequired=false, Name="disallowOwnTroops", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int disallowOwnTroops
        {
            get
            {
                return this._disallowOwnTroops;
            }
            set
            {
                this._disallowOwnTroops = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="mainImage", DataFormat=DataFormat.Default), DefaultValue("")]
        public string mainImage
        {
            get
            {
                return this._mainImage;
            }
            set
            {
                this._mainImage = value;
            }
        }

        /// <summary>
        /// Field 10. It is stored as given; the class enforces no minimum, and nothing compares it
        /// to honorRequiredToPass at field 9.
        /// </summary>
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="clanLevelRequired", DataFormat=DataFormat.TwosComplement)]
        public int clanLevelRequired
        {
            get
            {
                return this._clanLevelRequired;
            }
            set
            {
                this._clanLevelRequired = value;
            }
        }

        [ProtoMember(11, IsRequired=false, Name="nodeSprite", DataFormat=DataFormat.Default), DefaultValue("")]
        public string nodeSprite
        {
            get
            {
                return this._nodeSprite;
            }
            set
            {
                this._nodeSprite = value;
            }
        }

        [ProtoMember(0x25, IsRequired=false, Name="abGroups", DataFormat=DataFormat.Default), DefaultValue("")]
        public string abGroups
        {
            get
            {
                return this._abGroups;
            }
            set
            {
                this._abGroups = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="battleVillageId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string battleVillageId
        {
            get
            {
                return this._battleVillageId;
            }
            set
            {
                this._battleVillageId = value;
            }
        }

        /// <summary>
        /// Field 4, encoded as a plain varint. A value of 0 is the default and is skipped.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="XPReward", DataFormat=DataFormat.TwosComplement)]
        public int XPReward
        {
            get
            {
                return this._XPReward;
            }
            set
            {
                this._XPReward = value;
            }
        }

        /// <summary>
        /// 0x27 is field 39, the highest number in this contract.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x27, IsRequired=false, Name="hidden", DataFormat=DataFormat.TwosComplement)]
        public int hidden
        {
            get
            {
                return this._hidden;
            }
            set
            {
                this._hidden = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="predecessor", DataFormat=DataFormat.Default), DefaultValue("")]
        public string predecessor
        {
            get
            {
                return this._predecessor;
            }
            set
            {
                this._predecessor = value;
            }
        }

        [ProtoMember(0x1e, IsRequired=false, Name="introPrompts", DataFormat=DataFormat.Default), DefaultValue("")]
        public string introPrompts
        {
            get
            {
                return this._introPrompts;
            }
            set
            {
                this._introPrompts = value;
            }
        }

        /// <summary>
        /// The only required member, written on every serialization whatever the DefaultValue rules
        /// would skip.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.Default)]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="rewardTokenId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string rewardTokenId
        {
            get
            {
                return this._rewardTokenId;
            }
            set
            {
                this._rewardTokenId = value;
            }
        }

        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="honorRequiredToPass", DataFormat=DataFormat.TwosComplement)]
        public int honorRequiredToPass
        {
            get
            {
                return this._honorRequiredToPass;
            }
            set
            {
                this._honorRequiredToPass = value;
            }
        }

        /// <summary>
        /// 0x20 is field 32. Nothing in this class orders templates by it or checks its value.
        /// </summary>
        [ProtoMember(0x20, IsRequired=false, Name="sortOrder", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int sortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                this._sortOrder = value;
            }
        }

        [DefaultValue(""), ProtoMember(0x1c, IsRequired=false, Name="winPrompts", DataFormat=DataFormat.Default)]
        public string winPrompts
        {
            get
            {
                return this._winPrompts;
            }
            set
            {
                this._winPrompts = value;
            }
        }

        /// <summary>
        /// 0x11 is field 17, the last number before the unused gap at 18 to 20.
        /// </summary>
        [DefaultValue(""), ProtoMember(0x11, IsRequired=false, Name="homeland", DataFormat=DataFormat.Default)]
        public string homeland
        {
            get
            {
                return this._homeland;
            }
            set
            {
                this._homeland = value;
            }
        }

        /// <summary>
        /// 0x22 is field 34, and battleSuccessKey below is 0x23 = 35.
        /// </summary>
        [ProtoMember(0x22, IsRequired=false, Name="battleFailKey", DataFormat=DataFormat.Default), DefaultValue("")]
        public string battleFailKey
        {
            get
            {
                return this._battleFailKey;
            }
            set
            {
                this._battleFailKey = value;
            }
        }

        /// <summary>
        /// 0x1f is field 31. The string is kept as given, and nothing in this class derives
        /// positionsCache from it or keeps the two in step.
        /// </summary>
        [DefaultValue(""), ProtoMember(0x1f, IsRequired=false, Name="positions", DataFormat=DataFormat.Default)]
        public string positions
        {
            get
            {
                return this._positions;
            }
            set
            {
                this._positions = value;
            }
        }

        /// <summary>
        /// 0x21 is field 33. FixedSize stores each float as four little-endian bytes. Without
        /// packing, each element gets its own key of (33 &lt;&lt; 3) | 5 = 269, which is two varint
        /// bytes, so a list of 10 floats costs 60 bytes.
        /// </summary>
        [ProtoMember(0x21, Name="positionsCache", DataFormat=DataFormat.FixedSize)]
        public List<float> positionsCache
        {
            get
            {
                return this._positionsCache;
            }
        }

        [ProtoMember(0x23, IsRequired=false, Name="battleSuccessKey", DataFormat=DataFormat.Default), DefaultValue("")]
        public string battleSuccessKey
        {
            get
            {
                return this._battleSuccessKey;
            }
            set
            {
                this._battleSuccessKey = value;
            }
        }
    }
}
