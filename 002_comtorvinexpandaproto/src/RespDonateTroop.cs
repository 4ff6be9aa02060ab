/*
 * Reply to a troop donation, holding one optional acceptStatus from TroopDonationStatus under tag
 * 1.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDonateTroop")]
	public class RespDonateTroop : global::ProtoBuf.IExtensible
	{
		public RespDonateTroop() {}
		
		/// <summary>
		/// TroopDonationStatusUnknown is both the starting value and the default skipped on write,
		/// so a reply with that status sends no bytes for tag 1 and the receiver still reads
		/// TroopDonationStatusUnknown.
		/// </summary>
		private com.torvinex.panda.proto.TroopDonationStatus _acceptStatus = TroopDonationStatus.TroopDonationStatusUnknown;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Any other status is written as its enum number, a varint after key byte 0x08.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(TroopDonationStatus.TroopDonationStatusUnknown), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acceptStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.panda.proto.TroopDonationStatus acceptStatus
		{
			get { return _acceptStatus; }
			set { _acceptStatus = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
