/*
 * Protobuf-net message holding one energy record keyed by a required id, with an optional
 * quantity, start time and war id. An instance built without setting the optional fields
 * serializes to just the id and any extension data.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EnergyStateTO")]
    public class EnergyStateTO : IExtensible
    {
        private string _id;
        private int _quantity = 0;
        /// <summary>
        /// Written as a TwosComplement varint; 0 is the default and is skipped, so a stored start
        /// time of 0 cannot be told apart from an unset one after a round trip.
        /// </summary>
        private long _rechargeStartTime = 0L;
        private string _warId = "";
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
        public string id
        {
          get { return _id; }
          set { _id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"quantity", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int quantity
        {
          get { return _quantity; }
          set { _quantity = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"rechargeStartTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long rechargeStartTime
        {
          get { return _rechargeStartTime; }
          set { _rechargeStartTime = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"warId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string warId
        {
          get { return _warId; }
          set { _warId = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
