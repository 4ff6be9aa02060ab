/*
 * A reply message with no fields of its own; the extension store below holds whatever unrecognised
 * tags arrive.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAttachFacebook")]
	public class RespAttachFacebook : global::ProtoBuf.IExtensible
	{
		public RespAttachFacebook() {}
		
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
