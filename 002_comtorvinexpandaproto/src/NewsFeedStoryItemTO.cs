/*
 * Protocol Buffers message contract, serialized by protobuf-net, that holds one entry's text,
 * image addresses and a list of GameMacroTO entries, with each property mapped to a fixed field
 * number. Only languageCode is marked required. Every other scalar starts as an empty string, and
 * protobuf-net leaves it off the wire while it still equals that DefaultValue. Fields from a peer
 * that this contract does not declare are kept in an extension object, so they survive a read and
 * write round trip.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NewsFeedStoryItemTO")]
    public class NewsFeedStoryItemTO : IExtensible
    {
        /// <summary>
        /// Required field 1 with no initializer, so unlike the other strings a fresh instance holds
        /// null here until it is assigned.
        /// </summary>
        private string _languageCode;
        [DefaultValue("")]
        private string _inheritLanguageCode = "";
        [DefaultValue("")]
        private string _headerText = "";
        [DefaultValue("")]
        private string _bodyText = "";
        [DefaultValue("")]
        private string _thumbnailText = "";
        [DefaultValue("")]
        private string _callToActionButtonText = "";
        /// <summary>
        /// Readonly and exposed without a setter, so callers fill the list in place. When
        /// protobuf-net reads field 12 into an existing instance, it adds to this list rather than
        /// replacing it.
        /// </summary>
        private readonly List<GameMacroTO> _callToActionMacro = new List<GameMacroTO>();
        [DefaultValue("")]
        private string _storyImageUrl = "";
        [DefaultValue("")]
        private string _thumbnailImageUrl = "";
        [DefaultValue("")]
        private string _buttonImageUrl = "";
        /// <summary>
        /// Holds fields whose numbers this contract does not declare; it is created lazily through
        /// GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Delegates to protobuf-net, which allocates the store into the field only when
            // createIfMissing is true and otherwise returns what is already there.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Repeated message field 12. Each GameMacroTO is written as its own length-delimited entry
        /// with key (12 &lt;&lt; 3) | 2 = 98, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(12, Name="callToActionMacro", DataFormat=DataFormat.Default)]
        public List<GameMacroTO> callToActionMacro
        {
            get
            {
                return this._callToActionMacro;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="callToActionButtonText", DataFormat=DataFormat.Default)]
        public string callToActionButtonText
        {
            get
            {
                return this._callToActionButtonText;
            }
            set
            {
                this._callToActionButtonText = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="bodyText", DataFormat=DataFormat.Default)]
        public string bodyText
        {
            get
            {
                return this._bodyText;
            }
            set
            {
                this._bodyText = value;
            }
        }

        /// <summary>
        /// The image addresses use field numbers 20 to 22, which are above 15, so each key takes
        /// two varint bytes. For example, 22 gives (22 &lt;&lt; 3) | 2 = 178, which is too big for
        /// a single byte.
        /// </summary>
        [ProtoMember(22, IsRequired=false, Name="buttonImageUrl", DataFormat=DataFormat.Default), DefaultValue("")]
        public string buttonImageUrl
        {
            get
            {
                return this._buttonImageUrl;
            }
            set
            {
                this._buttonImageUrl = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="headerText", DataFormat=DataFormat.Default)]
        public string headerText
        {
            get
            {
                return this._headerText;
            }
            set
            {
                this._headerText = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="inheritLanguageCode", DataFormat=DataFormat.Default), DefaultValue("")]
        public string inheritLanguageCode
        {
            get
            {
                return this._inheritLanguageCode;
            }
            set
            {
                this._inheritLanguageCode = value;
            }
        }

        /// <summary>
        /// The one required member here. protobuf-net writes it regardless of value, while the
        /// optional strings are skipped whenever they equal an empty string.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="languageCode", DataFormat=DataFormat.Default)]
        public string languageCode
        {
            get
            {
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }

        [DefaultValue(""), ProtoMember(20, IsRequired=false, Name="storyImageUrl", DataFormat=DataFormat.Default)]
        public string storyImageUrl
        {
            get
            {
                return this._storyImageUrl;
            }
            set
            {
                this._storyImageUrl = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="thumbnailText", DataFormat=DataFormat.Default)]
        public string thumbnailText
        {
            get
            {
                return this._thumbnailText;
            }
            set
            {
                this._thumbnailText = value;
            }
        }

        /// <summary>
        /// 0x15 is field number 21, between storyImageUrl (20) and buttonImageUrl (22).
        /// </summary>
        [DefaultValue(""), ProtoMember(0x15, IsRequired=false, Name="thumbnailImageUrl", DataFormat=DataFormat.Default)]
        public string thumbnailImageUrl
        {
            get
            {
                return this._thumbnailImageUrl;
            }
            set
            {
                this._thumbnailImageUrl = value;
            }
        }
    }
}
