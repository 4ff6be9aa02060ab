/*
 * Records one string, defenderClide at tag 1, as a protobuf message. It holds the value only and
 * acts on nothing itself.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiveUpPickedDefenderAuditChange")]
	public class GiveUpPickedDefenderAuditChange : global::ProtoBuf.IExtensible
	{
		public GiveUpPickedDefenderAuditChange() {}

		/// <summary>
		/// Starts as empty and defaults to empty, so an unset value is omitted when encoding and
		/// decodes as empty rather than null.
		/// </summary>
		private string _defenderClide = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string defenderClide
		{
			get { return _defenderClide; }
			set { _defenderClide = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
