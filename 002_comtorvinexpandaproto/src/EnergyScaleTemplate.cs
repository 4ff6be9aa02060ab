/*
 * Protobuf-net message describing an energy scale entry: a required id and three optional
 * settings, each with a field initializer equal to its DefaultValue. Optional fields that equal
 * their default are left off the wire and come back from the initializer on read, so zero and
 * empty both mean unset.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EnergyScaleTemplate")]
    public class EnergyScaleTemplate : IExtensible
    {
        private string _id;
        private string _scaleType = "";
        private int _appliesAfterMinutes = 0;
        private float _rechargeRateMultiplier = 0F;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
        public string id
        {
          get { return _id; }
          set { _id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"scaleType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string scaleType
        {
          get { return _scaleType; }
          set { _scaleType = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"appliesAfterMinutes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int appliesAfterMinutes
        {
          get { return _appliesAfterMinutes; }
          set { _appliesAfterMinutes = value; }
        }
        /// <summary>
        /// FixedSize means a non-default float always costs four bytes; a multiplier of exactly 0
        /// is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"rechargeRateMultiplier", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
        public float rechargeRateMultiplier
        {
          get { return _rechargeRateMultiplier; }
          set { _rechargeRateMultiplier = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
