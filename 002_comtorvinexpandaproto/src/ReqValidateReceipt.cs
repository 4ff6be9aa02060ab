/*
 * Request message for a receipt: a ReceiptType as field 1 and the receipt data string as field 2.
 * Only receiptData is marked required. receiptType starts at and defaults to UnknownPurchaseType,
 * so leaving it unset omits field 1, and the reader sees UnknownPurchaseType from its own
 * initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqValidateReceipt")]
    public class ReqValidateReceipt : global::ProtoBuf.IExtensible
    {
    
        private ReceiptType _receiptType = ReceiptType.UnknownPurchaseType;
        /// <summary>
        /// There is no initializer, so this is null until set. The contract marks it required, so
        /// it must be assigned before serializing.
        /// </summary>
        private string _receiptData;
        /// <summary>
        /// TwosComplement writes the enum's number as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receiptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ReceiptType.UnknownPurchaseType)]
        public ReceiptType receiptType
        {
            get { return _receiptType; }
            set { _receiptType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"receiptData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receiptData
        {
            get { return _receiptData; }
            set { _receiptData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
