/*
 * Request message with a single required nodeName string as field 1, plus the usual store for
 * unknown fields.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetNodeWorld")]
    public class ReqGetNodeWorld : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This starts as null because neither an initializer nor a DefaultValue is given. Set it
        /// before serializing the request.
        /// </summary>
        private string _nodeName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nodeName
        {
            get { return _nodeName; }
            set { _nodeName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
