/*
 * An empty debug reply message; any tags it receives are kept only in the extension store.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDebugEndClanWar")]
	public class RespDebugEndClanWar : global::ProtoBuf.IExtensible
	{
		public RespDebugEndClanWar() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Reached only through an IExtensible cast, because the interface is implemented
		/// explicitly.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
