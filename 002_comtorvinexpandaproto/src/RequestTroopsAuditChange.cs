/*
 * Message carrying one optional message string as field 1, defaulting to an empty string, plus the
 * extension store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestTroopsAuditChange")]
    public class RequestTroopsAuditChange : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The empty initializer matches DefaultValue(""). An empty message is therefore not
        /// written, and an absent field decodes back to an empty string.
        /// </summary>
        private string _message = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
