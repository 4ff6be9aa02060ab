/*
 * Message recording a resource collection from a mine building. It holds the gathered ResourceTO,
 * the building id, the last-gather times before and after the collection, and a distributed
 * ResourceTO. All five members are marked required and have no DefaultValue, so each is written on
 * every serialize, and the int and longs are written even at 0. The two ResourceTO values travel
 * as nested length-delimited messages as fields 1 and 5.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    /// <summary>
    /// Change that will be created for collecting resources
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceCollectAuditChange")]
    public class ResourceCollectAuditChange : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The nested message references start as null and have no default. Set both before the
        /// record is serialized.
        /// </summary>
        private ResourceTO _resourceCollected;
        private int _mineBuildingId;
        /// <summary>
        /// The two gather times are kept as a pair as fields 3 and 4, so one record carries the
        /// value before and after the collection.
        /// </summary>
        private long _lastGatherTimeBefore;
        private long _lastGatherTimeAfter;
        private ResourceTO _resourceDistributed;
    
        /// <summary>
        /// How much of the resources were gathered
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resourceCollected", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResourceTO resourceCollected
        {
            get { return _resourceCollected; }
            set { _resourceCollected = value; }
        }
        /// <summary>
        /// Because this is required, an id of 0 is still written. As a varint it is two bytes: tag
        /// 0x10 then 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mineBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mineBuildingId
        {
            get { return _mineBuildingId; }
            set { _mineBuildingId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastGatherTimeBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastGatherTimeBefore
        {
            get { return _lastGatherTimeBefore; }
            set { _lastGatherTimeBefore = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"lastGatherTimeAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastGatherTimeAfter
        {
            get { return _lastGatherTimeAfter; }
            set { _lastGatherTimeAfter = value; }
        }
        /// <summary>
        /// This is a second ResourceTO, separate from resourceCollected. The type places no link
        /// between the two amounts.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"resourceDistributed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResourceTO resourceDistributed
        {
            get { return _resourceDistributed; }
            set { _resourceDistributed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
