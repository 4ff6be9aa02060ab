/*
 * Request message with two optional strings, localeKey as field 1 and localeVersion as field 2,
 * both starting as empty strings that match their DefaultValue. Only non-empty values go on the
 * wire. For example, a key set with an empty version sends field 1 alone, and the reader gets an
 * empty localeVersion from its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSyncProfile")]
    public class ReqSyncProfile : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Both initializers must stay equal to their DefaultValue attributes so that omitted
        /// fields decode to the same empty strings.
        /// </summary>
        private string _localeKey = "";
        private string _localeVersion = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"localeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeKey
        {
            get { return _localeKey; }
            set { _localeKey = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"localeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localeVersion
        {
            get { return _localeVersion; }
            set { _localeVersion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
