/*
 * A notification message holding a single optional reward id string as field 1. Fields it does not
 * declare are kept through extensionObject.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VideoRewardNotificationTO")]
	public class VideoRewardNotificationTO : global::ProtoBuf.IExtensible
	{
		public VideoRewardNotificationTO() {}

		/// <summary>
		/// Never null after a read without field 1; it stays at its "" initializer, which is also
		/// skipped on write.
		/// </summary>
		private string _rewardId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
