/*
 * Reply carrying one optional gachaRewardTemplateId string under tag 1.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespClaimGacha")]
	public class RespClaimGacha : global::ProtoBuf.IExtensible
	{
		public RespClaimGacha() {}
		
		/// <summary>
		/// "" is both the starting value and the default skipped on write, so an empty id and a
		/// missing one read back identically.
		/// </summary>
		private string _gachaRewardTemplateId = "";
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gachaRewardTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gachaRewardTemplateId
		{
			get { return _gachaRewardTemplateId; }
			set { _gachaRewardTemplateId = value; }
		}

		/// <summary>
		/// Keeps tags this class does not map so they are written back unchanged on
		/// re-serialisation.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
