/*
 * Request message with a single optional localeKey string as field 1 that defaults to an empty
 * string.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSetLocaleConfig")]
    public class ReqSetLocaleConfig : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The empty initializer equals DefaultValue(""). An unset key therefore produces an empty
        /// message body, and the reader decodes it back to an empty string.
        /// </summary>
        private string _localeKey = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeKey
        {
            get { return _localeKey; }
            set { _localeKey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
