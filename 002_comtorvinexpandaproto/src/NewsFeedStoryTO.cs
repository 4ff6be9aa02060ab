/*
 * Protocol Buffers contract for one story, serialized by protobuf-net, carrying schedule times, a
 * status, two flags, reference strings and a list of NewsFeedStoryItemTO entries. The members id,
 * status, publishTime, templateId and pinned are marked required and are written whatever their
 * value. The optional members are left off the wire whenever they equal their DefaultValue. Items
 * are nested whole as submessages under field 20, and unknown fields are kept in an extension
 * object so they survive a round trip.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NewsFeedStoryTO")]
    public class NewsFeedStoryTO : IExtensible
    {
        /// <summary>
        /// Required field 1 with no initializer, so it is null on a new instance until assigned.
        /// </summary>
        private string _id;
        /// <summary>
        /// The optional long times start at 0, matching DefaultValue(0L). A zero is therefore
        /// omitted on write, and an absent field reads back as 0.
        /// </summary>
        [DefaultValue((long) 0L)]
        private long _startTime = 0L;
        [DefaultValue((long) 0L)]
        private long _endTime = 0L;
        /// <summary>
        /// Required enum with no initializer, so a fresh instance holds the enum's zero value until
        /// it is set.
        /// </summary>
        private NewsFeedStoryStatus _status;
        [DefaultValue(false)]
        private bool _popup = false;
        [DefaultValue("")]
        private string _macroConditions = "";
        /// <summary>
        /// Required and without a DefaultValue, so unlike startTime or createdAt this long is
        /// always written, 0 included.
        /// </summary>
        private long _publishTime;
        [DefaultValue((long) 0L)]
        private long _createdAt = 0L;
        [DefaultValue((long) 0L)]
        private long _lastEditedAt = 0L;
        private string _templateId;
        [DefaultValue("")]
        private string _storyRef = "";
        [DefaultValue("")]
        private string _notes = "";
        /// <summary>
        /// Required bool with no initializer. False is still sent, because required members bypass
        /// default skipping.
        /// </summary>
        private bool _pinned;
        /// <summary>
        /// Readonly list reachable only through its getter, so callers add items in place.
        /// Deserializing into an existing story appends to whatever the list already holds.
        /// </summary>
        private readonly List<NewsFeedStoryItemTO> _items = new List<NewsFeedStoryItemTO>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// 0x14 is field number 20. Each NewsFeedStoryItemTO is a length-delimited submessage whose
        /// key, (20 &lt;&lt; 3) | 2 = 162, needs two bytes.
        /// </summary>
        [ProtoMember(0x14, Name="items", DataFormat=DataFormat.Default)]
        public List<NewsFeedStoryItemTO> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a non-negative time stays compact. A negative
        /// value such as -1 takes ten bytes, because it is sign-extended to 64 bits.
        /// </summary>
        [DefaultValue((long) 0L), ProtoMember(11, IsRequired=false, Name="lastEditedAt", DataFormat=DataFormat.TwosComplement)]
        public long lastEditedAt
        {
            get
            {
                return this._lastEditedAt;
            }
            set
            {
                this._lastEditedAt = value;
            }
        }

        /// <summary>
        /// Optional bool with DefaultValue(false), so only true is written, as field 8.
        /// </summary>
        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="popup", DataFormat=DataFormat.Default)]
        public bool popup
        {
            get
            {
                return this._popup;
            }
            set
            {
                this._popup = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="publishTime", DataFormat=DataFormat.TwosComplement)]
        public long publishTime
        {
            get
            {
                return this._publishTime;
            }
            set
            {
                this._publishTime = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="pinned", DataFormat=DataFormat.Default)]
        public bool pinned
        {
            get
            {
                return this._pinned;
            }
            set
            {
                this._pinned = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(4, IsRequired=false, Name="startTime", DataFormat=DataFormat.TwosComplement)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(5, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        /// <summary>
        /// Required string at field 6 with no initializer. Like id, it is null on a fresh instance
        /// until it is assigned.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="templateId", DataFormat=DataFormat.Default)]
        public string templateId
        {
            get
            {
                return this._templateId;
            }
            set
            {
                this._templateId = value;
            }
        }

        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="storyRef", DataFormat=DataFormat.Default)]
        public string storyRef
        {
            get
            {
                return this._storyRef;
            }
            set
            {
                this._storyRef = value;
            }
        }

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

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="macroConditions", DataFormat=DataFormat.Default)]
        public string macroConditions
        {
            get
            {
                return this._macroConditions;
            }
            set
            {
                this._macroConditions = value;
            }
        }

        [DefaultValue(""), ProtoMember(13, IsRequired=false, Name="notes", DataFormat=DataFormat.Default)]
        public string notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this._notes = value;
            }
        }

        /// <summary>
        /// The enum is written as the varint of its underlying integer. Because it is required, its
        /// zero value is written as well.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public NewsFeedStoryStatus status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(10, IsRequired=false, Name="createdAt", DataFormat=DataFormat.TwosComplement)]
        public long createdAt
        {
            get
            {
                return this._createdAt;
            }
            set
            {
                this._createdAt = value;
            }
        }
    }
}
