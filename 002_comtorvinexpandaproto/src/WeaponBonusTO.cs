/*
 * A message with no declared fields; anything it receives is preserved in extensionObject and
 * written back on serialization.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponBonusTO")]
	public class WeaponBonusTO : global::ProtoBuf.IExtensible
	{
		public WeaponBonusTO() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
