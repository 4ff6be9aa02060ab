/*
 * Carries game content as a single string at tag 1. The class stores it as text only and performs
 * no encoding, compression or parsing itself.
 */
namespace com.torvinex.panda.proto
{
	/// <summary>
	/// rawGameConfig is Base64 of the compressed protobuf bytes of a GameConfigTo.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameContentTO")]
	public class GameContentTO : global::ProtoBuf.IExtensible
	{
		public GameContentTO() {}

		/// <summary>
		/// Empty equals the DefaultValue, so an empty string is left off the wire and decodes back
		/// to empty, the same as a missing field.
		/// </summary>
		private string _rawGameConfig = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rawGameConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rawGameConfig
		{
			get { return _rawGameConfig; }
			set { _rawGameConfig = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
