/*
 * Declares a protobuf-net message describing one obstacle reward: a required id, an optional
 * resource name, an optional amount, and an optional chance value. Unknown fields read from input
 * are kept in the extension object and written back on reserialization.
 */
namespace com.torvinex.panda.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ObstacleReward")]
    public class ObstacleReward : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// There is no initializer or DefaultValue, so this stays null until set. IsRequired = true
        /// makes the serializer write it even when it is empty.
        /// </summary>
        private string _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// An empty string matches the DefaultValue and is not written. A missing field reads back
        /// as "".
        /// </summary>
        private string _rewardResource = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rewardResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rewardResource {
            get {
                return _rewardResource;
            }
            set {
                _rewardResource = value;
            }
        }

        /// <summary>
        /// Zero is skipped on write. A negative amount would still be written as a sign-extended
        /// ten-byte varint, because TwosComplement uses no zigzag step.
        /// </summary>
        private int _rewardAmount = 0;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rewardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int rewardAmount {
            get {
                return _rewardAmount;
            }
            set {
                _rewardAmount = value;
            }
        }

        /// <summary>
        /// This is encoded the same way as rewardAmount. The code sets no range on it, so any int
        /// value round-trips unchanged.
        /// </summary>
        private int _chance = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int chance {
            get {
                return _chance;
            }
            set {
                _chance = value;
            }
        }

        /// <summary>
        /// Lets protobuf-net create the unknown-field store on demand and save it in
        /// extensionObject through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
