/*
 * An empty reply message; unrecognised fields land in the extension store below.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespClearPersonalPerks")]
	public class RespClearPersonalPerks : global::ProtoBuf.IExtensible
	{
		public RespClearPersonalPerks() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The store is created only when requested with createIfMissing true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
