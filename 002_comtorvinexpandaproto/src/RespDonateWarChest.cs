/*
 * Reply to a war chest donation: a result code, a ResourceTO named resourceTaken and the latest
 * WarChestTO. Every member is optional. result is omitted when it equals donateSuccess, and the
 * two nested messages are omitted when null.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDonateWarChest")]
	public class RespDonateWarChest : global::ProtoBuf.IExtensible
	{
		public RespDonateWarChest() {}
		
		/// <summary>
		/// Worked case: donateSuccess writes nothing for tag 1 and the receiver decodes
		/// donateSuccess; any other result is written as its enum number after key 0x08.
		/// </summary>
		private com.torvinex.panda.proto.WarChestDonationResult _result = WarChestDonationResult.donateSuccess;
		/// <summary>
		/// When set, it is encoded under tag 2 (key 0x12) as a length-prefixed block holding the
		/// ResourceTO's own type and amount fields.
		/// </summary>
		private com.torvinex.panda.proto.ResourceTO _resourceTaken = null;
		/// <summary>
		/// Nested under tag 3 (key 0x1A) only when not null.
		/// </summary>
		private com.torvinex.panda.proto.WarChestTO _latestWarChest = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(WarChestDonationResult.donateSuccess), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.panda.proto.WarChestDonationResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="resourceTaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.ResourceTO resourceTaken
		{
			get { return _resourceTaken; }
			set { _resourceTaken = value; }
		}
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="latestWarChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.WarChestTO latestWarChest
		{
			get { return _latestWarChest; }
			set { _latestWarChest = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
