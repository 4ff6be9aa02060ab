/*
 * Pairs a clide string with a Facebook id string in one protobuf message, at tags 1 and 2. Unknown
 * incoming fields go to the extension object and survive re-encoding.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookClideTO")]
	public class FacebookClideTO : global::ProtoBuf.IExtensible
	{
		public FacebookClideTO() {}

		/// <summary>
		/// An empty value equals the DefaultValue, so it is left off the wire and reads back as the
		/// same empty string.
		/// </summary>
		private string _clide = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}

		private string _facebookId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string facebookId
		{
			get { return _facebookId; }
			set { _facebookId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
