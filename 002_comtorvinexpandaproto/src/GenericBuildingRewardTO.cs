/*
 * Has no declared fields. An instance encodes to nothing unless it holds fields read from the
 * wire, which the extension object keeps and re-emits.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GenericBuildingRewardTO")]
	public class GenericBuildingRewardTO : global::ProtoBuf.IExtensible
	{
		public GenericBuildingRewardTO() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
