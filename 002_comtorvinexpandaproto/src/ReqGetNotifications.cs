/*
 * Request message whose only member is an optional long endTime carried as field 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetNotifications")]
    public class ReqGetNotifications : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// A value of 0 matches the DefaultValue and is omitted, so a message with endTime 0 and an
        /// empty message decode to the same object. The field number 2 is what peers match on.
        /// </summary>
        private long _endTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
