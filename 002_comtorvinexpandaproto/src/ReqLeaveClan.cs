/*
 * Request message carrying a single required clanId string as field 1, with unknown fields
 * preserved in the extension store.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLeaveClan")]
    public class ReqLeaveClan : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This starts as null because neither an initializer nor a DefaultValue is declared.
        /// Assign it before the message is sent, as it is marked required.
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
