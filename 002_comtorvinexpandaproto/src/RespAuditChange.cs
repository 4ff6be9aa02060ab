/*
 * A reply message with no fields of its own; any tags it receives are kept only in the extension
 * store.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAuditChange")]
	public class RespAuditChange : global::ProtoBuf.IExtensible
	{
		public RespAuditChange() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
