/*
 * Declares no fields. GameServerState.ApplyClanAudit reads field 1 from its extension data as
 * ClanSettingsTO values and applies the last one.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateClanSettingsAuditChange")]
	public class UpdateClanSettingsAuditChange : global::ProtoBuf.IExtensible
	{
		public UpdateClanSettingsAuditChange() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
