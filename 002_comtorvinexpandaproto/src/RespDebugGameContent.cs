/*
 * Debug reply carrying one optional contentJson string; the serialiser treats it as plain text and
 * does not parse it.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDebugGameContent")]
	public class RespDebugGameContent : global::ProtoBuf.IExtensible
	{
		public RespDebugGameContent() {}
		
		/// <summary>
		/// Starts as "" and is skipped on write while it equals "", so an empty payload and an
		/// absent one look the same to the receiver.
		/// </summary>
		private string _contentJson = "";
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="contentJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string contentJson
		{
			get { return _contentJson; }
			set { _contentJson = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
