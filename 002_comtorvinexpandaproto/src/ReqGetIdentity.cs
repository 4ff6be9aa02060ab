/*
 * Request message with a LookupKeyType as field 1 and a key string as field 2, both marked
 * required, plus an optional cinta string as field 3. The two required members are written on
 * every serialize. An empty cinta equals its DefaultValue, so it is left off the wire, and the
 * reader keeps its own empty initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetIdentity")]
    public class ReqGetIdentity : global::ProtoBuf.IExtensible
    {
    
        private LookupKeyType _type;
        private string _key;
        /// <summary>
        /// This initializer must stay equal to the DefaultValue on cinta. If the two differed, an
        /// omitted value would decode as something other than what was sent.
        /// </summary>
        private string _cinta = "";
        /// <summary>
        /// TwosComplement writes the enum's underlying number as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LookupKeyType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cinta
        {
            get { return _cinta; }
            set { _cinta = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
