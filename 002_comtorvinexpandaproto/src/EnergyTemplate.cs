/*
 * Protobuf-net message for an energy definition: a required id plus six optional fields covering
 * capacity, recharge kind, recharge timing and amounts, a name key and a spending amount. Every
 * optional field starts at its DefaultValue, 0 or empty string, so defaults are omitted on write
 * and restored by the initializers on read. Tags 1 to 7 are contiguous, and changing any tag
 * breaks compatibility with already encoded data.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EnergyTemplate")]
    public class EnergyTemplate : IExtensible
    {
        private string _id;
        /// <summary>
        /// Ints here use TwosComplement varints: for example a maxCount of 100 costs one tag byte
        /// plus one value byte, whereas a negative value would take ten value bytes.
        /// </summary>
        private int _maxCount = 0;
        private string _rechargeType = "";
        private int _rechargeTimeSeconds = 0;
        private int _rechargeNumber = 0;
        private string _nameKey = "";
        private int _spendingNumber = 0;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
        public string id
        {
          get { return _id; }
          set { _id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int maxCount
        {
          get { return _maxCount; }
          set { _maxCount = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"rechargeType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rechargeType
        {
          get { return _rechargeType; }
          set { _rechargeType = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"rechargeTimeSeconds", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rechargeTimeSeconds
        {
          get { return _rechargeTimeSeconds; }
          set { _rechargeTimeSeconds = value; }
        }
        [ProtoMember(5, IsRequired = false, Name=@"rechargeNumber", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rechargeNumber
        {
          get { return _rechargeNumber; }
          set { _rechargeNumber = value; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"nameKey", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string nameKey
        {
          get { return _nameKey; }
          set { _nameKey = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"spendingNumber", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int spendingNumber
        {
          get { return _spendingNumber; }
          set { _spendingNumber = value; }
        }
        /// <summary>
        /// Holds fields with tags outside 1 to 7 seen while reading, created only when protobuf-net
        /// asks with createIfMissing set to true.
        /// </summary>
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
