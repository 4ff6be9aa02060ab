/*
 * protobuf-net contract for a notification definition, made of a required id at field 1 and ten
 * optional strings at fields 2 to 11 covering schedule, text references, action and split-test
 * values. Every optional member starts as an empty string matching its DefaultValue. Only
 * non-empty values are written, and a missing field reads back as empty rather than null. Even the
 * values named as offsets are strings, and nothing here parses them. Unknown fields are kept in an
 * extension object.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NotificationTemplate")]
    public class NotificationTemplate : IExtensible
    {
        /// <summary>
        /// Required and without an initializer, so null on a new instance until assigned.
        /// </summary>
        private string _id;
        [DefaultValue("")]
        private string _scheduleEvent = "";
        /// <summary>
        /// Kept as a string, so any number format it carries is left to whatever code reads it. An
        /// empty value is not serialized.
        /// </summary>
        [DefaultValue("")]
        private string _scheduleOffset = "";
        /// <summary>
        /// Field 4, next to scheduleOffset at 3. The class sets no relation between the two, so
        /// neither value bounds the other.
        /// </summary>
        [DefaultValue("")]
        private string _scheduleOffsetRandomMax = "";
        [DefaultValue("")]
        private string _textId = "";
        [DefaultValue("")]
        private string _titleId = "";
        [DefaultValue("")]
        private string _subtitleId = "";
        [DefaultValue("")]
        private string _actionId = "";
        [DefaultValue("")]
        private string _splitTestId = "";
        [DefaultValue("")]
        private string _scheduleEventParam = "";
        /// <summary>
        /// Field 11, the highest number here. Like the rest, it is stored verbatim as one string
        /// and is not split into a list.
        /// </summary>
        [DefaultValue("")]
        private string _randomTextPrefixes = "";
        /// <summary>
        /// Receives fields with numbers outside 1 to 11, so they are written back out when the
        /// object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// All field numbers in this contract are below 16, so every key is one byte; for example,
        /// field 9 gives (9 &lt;&lt; 3) | 2 = 74.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="splitTestId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string splitTestId
        {
            get
            {
                return this._splitTestId;
            }
            set
            {
                this._splitTestId = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="actionId", DataFormat=DataFormat.Default)]
        public string actionId
        {
            get
            {
                return this._actionId;
            }
            set
            {
                this._actionId = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="scheduleEventParam", DataFormat=DataFormat.Default), DefaultValue("")]
        public string scheduleEventParam
        {
            get
            {
                return this._scheduleEventParam;
            }
            set
            {
                this._scheduleEventParam = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="scheduleEvent", DataFormat=DataFormat.Default), DefaultValue("")]
        public string scheduleEvent
        {
            get
            {
                return this._scheduleEvent;
            }
            set
            {
                this._scheduleEvent = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="subtitleId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string subtitleId
        {
            get
            {
                return this._subtitleId;
            }
            set
            {
                this._subtitleId = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="textId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string textId
        {
            get
            {
                return this._textId;
            }
            set
            {
                this._textId = value;
            }
        }

        [ProtoMember(11, IsRequired=false, Name="randomTextPrefixes", DataFormat=DataFormat.Default), DefaultValue("")]
        public string randomTextPrefixes
        {
            get
            {
                return this._randomTextPrefixes;
            }
            set
            {
                this._randomTextPrefixes = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="titleId", DataFormat=DataFormat.Default)]
        public string titleId
        {
            get
            {
                return this._titleId;
            }
            set
            {
                this._titleId = value;
            }
        }

        /// <summary>
        /// The only required member, written on every serialization.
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="scheduleOffset", DataFormat=DataFormat.Default)]
        public string scheduleOffset
        {
            get
            {
                return this._scheduleOffset;
            }
            set
            {
                this._scheduleOffset = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="scheduleOffsetRandomMax", DataFormat=DataFormat.Default)]
        public string scheduleOffsetRandomMax
        {
            get
            {
                return this._scheduleOffsetRandomMax;
            }
            set
            {
                this._scheduleOffsetRandomMax = value;
            }
        }
    }
}
