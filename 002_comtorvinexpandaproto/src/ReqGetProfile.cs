/*
 * Request message with one required string, clide, carried as field 1 as a length-delimited value.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetProfile")]
    public class ReqGetProfile : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This is null until set, since no initializer or DefaultValue is given. The contract
        /// marks it required, so assign it before sending.
        /// </summary>
        private string _clide;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
