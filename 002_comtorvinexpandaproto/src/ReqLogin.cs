/*
 * Login request in which only key, field 2, is marked required. Every other member is optional,
 * with an initializer equal to its DefaultValue. Members left at those values are skipped when
 * serializing and come back as the same values on decode, so a request that sets only key carries
 * a single field. The field numbers, not the member names or declaration order, identify each
 * value on the wire, so they must not change once peers use them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqLogin")]
    public class ReqLogin : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This starts at UnknownLookupKey, the same as its DefaultValue. A request that never sets
        /// type therefore has no field 1, and the reader gets UnknownLookupKey.
        /// </summary>
        private LookupKeyType _type = LookupKeyType.UnknownLookupKey;
        /// <summary>
        /// This is the only member without an initializer, so it is null until set. It is also the
        /// one member marked required.
        /// </summary>
        private string _key;
        /// <summary>
        /// The six optional strings all start empty to match their DefaultValue(""). Any that stays
        /// empty adds no bytes to the message.
        /// </summary>
        private string _code = "";
        private string _cinta = "";
        private string _deviceModel = "";
        private string _deviceName = "";
        private string _os = "";
        private string _name = "";
        /// <summary>
        /// This false matches default(bool), so only true is written. Field 10 as a varint is then
        /// two bytes: tag 0x50 followed by 0x01.
        /// </summary>
        private bool _createIfNotExist = false;
        /// <summary>
        /// TwosComplement encodes the enum's underlying int as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(LookupKeyType.UnknownLookupKey)]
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
        /// <summary>
        /// code is field 4. An empty code is omitted, and the reader sees an empty string from its
        /// own initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cinta
        {
            get { return _cinta; }
            set { _cinta = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string deviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string os
        {
            get { return _os; }
            set { _os = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"createIfNotExist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool createIfNotExist
        {
            get { return _createIfNotExist; }
            set { _createIfNotExist = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
