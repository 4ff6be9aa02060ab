/*
 * Request message with a single required name string as field 1, plus the extension store for
 * unknown fields.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSaveFullName")]
    public class ReqSaveFullName : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This is null until assigned, since no initializer or DefaultValue is given. The contract
        /// marks it required, so set it before serializing.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
