/*
 * An empty reply message with no fields of its own; any fields a sender includes are kept only in
 * the extension store.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAttachDeviceCintaToken")]
	public class RespAttachDeviceCintaToken : global::ProtoBuf.IExtensible
	{
		public RespAttachDeviceCintaToken() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Callers reach this only through an IExtensible cast, because the interface is
		/// implemented explicitly.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
