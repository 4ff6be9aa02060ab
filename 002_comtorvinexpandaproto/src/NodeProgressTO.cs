/*
 * protobuf-net contract recording one node's state: a required nodeId and completed flag, plus
 * optional star and resource counters that are omitted when zero. Unknown fields are kept in an
 * extension object for round trips.
 */
namespace com.torvinex.panda.proto
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="NodeProgressTO")]
    public class NodeProgressTO : IExtensible
    {
        /// <summary>
        /// Required field 1 with no initializer, so it is null on a new instance until assigned.
        /// </summary>
        private string _nodeId;
        /// <summary>
        /// The counters use field numbers 10 to 12, leaving 3 to 9 unused in this contract. All
        /// three start at 0 to match DefaultValue(0), so zeros are never sent.
        /// </summary>
        [DefaultValue(0)]
        private int _stars = 0;
        [DefaultValue(0)]
        private int _solidResourceStolen = 0;
        [DefaultValue(0)]
        private int _liquidResourceStolen = 0;
        /// <summary>
        /// Required bool at field 2. False is written too, since required members ignore default
        /// skipping.
        /// </summary>
        private bool _completed;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// TwosComplement keeps small non-negative counts to one or two bytes; for example, 300
        /// becomes the varint bytes 0xAC 0x02. A negative int, however, is sign-extended to ten
        /// bytes.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="solidResourceStolen", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int solidResourceStolen
        {
            get
            {
                return this._solidResourceStolen;
            }
            set
            {
                this._solidResourceStolen = value;
            }
        }

        [ProtoMember(1, IsRequired=true, Name="nodeId", DataFormat=DataFormat.Default)]
        public string nodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                this._nodeId = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="liquidResourceStolen", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int liquidResourceStolen
        {
            get
            {
                return this._liquidResourceStolen;
            }
            set
            {
                this._liquidResourceStolen = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="stars", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int stars
        {
            get
            {
                return this._stars;
            }
            set
            {
                this._stars = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="completed", DataFormat=DataFormat.Default)]
        public bool completed
        {
            get
            {
                return this._completed;
            }
            set
            {
                this._completed = value;
            }
        }
    }
}
