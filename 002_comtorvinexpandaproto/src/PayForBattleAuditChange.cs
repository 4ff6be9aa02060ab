/*
 * Declares a protobuf-net audit record pairing an optional collectable id with a repeated list of
 * defender id strings. Unknown fields are kept in extensionObject.
 */
namespace com.torvinex.panda.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PayForBattleAuditChange")]
    public class PayForBattleAuditChange : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag numbers start at 3 in this message. Tags 1 and 2 are not mapped here, so if they
        /// appear in input they land in the extension object.
        /// </summary>
        private string _collectableId = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"collectableId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string collectableId {
            get {
                return _collectableId;
            }
            set {
                _collectableId = value;
            }
        }

        /// <summary>
        /// Each string is written as its own tag 4 field, in list order. On read, the strings are
        /// appended to this readonly list, so duplicates are kept as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _defendersToRelease = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"defendersToRelease", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> defendersToRelease {
            get {
                return _defendersToRelease;
            }
        }

        /// <summary>
        /// Provides protobuf-net with the extension store, creating it only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
