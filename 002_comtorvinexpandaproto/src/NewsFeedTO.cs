/*
 * Top-level protobuf-net contract holding a list of NewsFeedStoryTO messages under field 1 and an
 * optional int version under field 2. Unknown fields are kept in an extension object.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NewsFeedTO")]
    public class NewsFeedTO : IExtensible
    {
        [DefaultValue(0)]
        private int _version = 0;
        /// <summary>
        /// Filled in place through the getter. Reading into an existing NewsFeedTO appends stories
        /// rather than replacing them.
        /// </summary>
        private readonly List<NewsFeedStoryTO> _stories = new List<NewsFeedStoryTO>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, Name="stories", DataFormat=DataFormat.Default)]
        public List<NewsFeedStoryTO> stories
        {
            get
            {
                return this._stories;
            }
        }

        /// <summary>
        /// A version of 0 equals DefaultValue and is not written. A missing field reads back as 0
        /// from the initializer.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="version", DataFormat=DataFormat.TwosComplement)]
        public int version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }
    }
}
