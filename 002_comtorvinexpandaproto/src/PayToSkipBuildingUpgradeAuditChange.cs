/*
 * Declares a protobuf-net audit record for paying to skip a building upgrade. It holds the
 * building state before and after payment as two nested BuildingTO messages, plus the premium
 * amount spent. All three fields are required, so they are always written. Unknown fields are kept
 * in extensionObject.
 */
namespace com.torvinex.panda.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PayToSkipBuildingUpgradeAuditChange")]
    public class PayToSkipBuildingUpgradeAuditChange : global::ProtoBuf.IExtensible {
        /// <summary>
        /// This field is required and has no initializer. When it is set, the nested message is
        /// written with tag 1 even if the building holds only default values.
        /// </summary>
        private BuildingTO _buildingBeforePay;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"buildingBeforePay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BuildingTO buildingBeforePay {
            get {
                return _buildingBeforePay;
            }
            set {
                _buildingBeforePay = value;
            }
        }

        private BuildingTO _buildingAfterPay;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"buildingAfterPay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BuildingTO buildingAfterPay {
            get {
                return _buildingAfterPay;
            }
            set {
                _buildingAfterPay = value;
            }
        }

        /// <summary>
        /// Required, so 0 is still written. TwosComplement varint means a negative amount would
        /// take ten bytes.
        /// </summary>
        private int _premiumSpend;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"premiumSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int premiumSpend {
            get {
                return _premiumSpend;
            }
            set {
                _premiumSpend = value;
            }
        }
        /// <summary>
        /// Declared after the members rather than first, which does not affect serialization. It
        /// holds unknown fields for the interface method below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
