using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    /// <summary>
    /// 12. Flow NEWS FEED
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetNewsFeed")]
    public class ReqGetNewsFeed : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Request message holding one required int, currentVersion, as field 1.
        /// </summary>
        private int _currentVersion;
        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0. A currentVersion of 5
        /// encodes as two bytes: tag 0x08 then 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentVersion
        {
            get { return _currentVersion; }
            set { _currentVersion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
