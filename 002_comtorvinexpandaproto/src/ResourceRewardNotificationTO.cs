/*
 * Notification payload holding a required ResourceTO as field 1 and an optional autoConsume flag
 * as field 2 that defaults to true.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceRewardNotificationTO")]
    public class ResourceRewardNotificationTO : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The initializer true matches DefaultValue(true), so only false is written. A decoded
        /// message without field 2 gets true from this initializer. If the two ever differed, an
        /// omitted flag would decode to the wrong value.
        /// </summary>
        private bool _autoConsume = true;
        private ResourceTO _resource;
        /// <summary>
        /// The reward is in the form of resources
        /// </summary>
    
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResourceTO resource
        {
            get { return _resource; }
            set { _resource = value; }
        }
        /// <summary>
        /// Field 2 follows resource on the wire even though its backing field is declared first,
        /// because protobuf-net orders members by field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"autoConsume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool autoConsume
        {
            get { return _autoConsume; }
            set { _autoConsume = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
