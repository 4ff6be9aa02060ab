/*
 * Message pairing a required ResourceTypeTO as field 1 with an optional long amount as field 2.
 * The enum is written on every serialize because it is required. An amount of 0 matches its
 * DefaultValue and is omitted, and the reader restores 0 from its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceChestTO")]
    public class ResourceChestTO : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// There is no initializer, so this holds the enum's zero value until set. Being required,
        /// it is still written in that case.
        /// </summary>
        private ResourceTypeTO _resourceType;
        /// <summary>
        /// The amount is a TwosComplement varint: 1000 takes two bytes after the tag, while a
        /// negative amount takes ten.
        /// </summary>
        private long _amount = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResourceTypeTO resourceType
        {
            get { return _resourceType; }
            set { _resourceType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
