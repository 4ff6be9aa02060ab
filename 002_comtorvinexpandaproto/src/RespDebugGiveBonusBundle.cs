/*
 * An empty debug reply message; unrecognised fields land in the extension store below.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDebugGiveBonusBundle")]
	public class RespDebugGiveBonusBundle : global::ProtoBuf.IExtensible
	{
		public RespDebugGiveBonusBundle() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Creates the store on demand when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
