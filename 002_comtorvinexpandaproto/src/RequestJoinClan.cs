/*
 * Request message with one required clanId string as field 1, plus the extension store that keeps
 * unknown incoming fields.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestJoinClan")]
    public class RequestJoinClan : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This stays null until assigned, since it has no initializer or DefaultValue. It is
        /// marked required, so set it before the request is sent.
        /// </summary>
        private string _clanId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clanId
        {
            get { return _clanId; }
            set { _clanId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
