/*
 * A gacha template message holding one optional string, the reward group id, as field 1.
 * Undeclared fields are kept as extension data.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VideoGachaTemplate")]
	public class VideoGachaTemplate : global::ProtoBuf.IExtensible
	{
		public VideoGachaTemplate() {}

		/// <summary>
		/// Reads as "" when field 1 is absent, and an empty id is not written back out.
		/// </summary>
		private string _gachaRewardGroupId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gachaRewardGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gachaRewardGroupId
		{
			get { return _gachaRewardGroupId; }
			set { _gachaRewardGroupId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
