/*
 * Defines a message with no declared fields, whose only state is the extension store that keeps
 * any received tags for reserialization.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLevelUpTO")]
	public class ClanLevelUpTO : global::ProtoBuf.IExtensible
	{
		public ClanLevelUpTO() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
