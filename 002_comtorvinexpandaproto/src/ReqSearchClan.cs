/*
 * Request message holding one required clanname string as field 1, with unknown fields retained
 * for re-serialization.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSearchClan")]
    public class ReqSearchClan : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This starts as null because there is no initializer or DefaultValue. Assign it before
        /// sending, since the member is marked required.
        /// </summary>
        private string _clanname;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clanname
        {
            get { return _clanname; }
            set { _clanname = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
