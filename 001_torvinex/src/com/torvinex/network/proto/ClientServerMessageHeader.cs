/*
 * Describes one protobuf message of eight optional fields that, per the summary, travels ahead of
 * each payload. protobuf-net maps each property to its tag number, and the bytes carry those
 * numbers, not the property names. Every string starts as "" and matches its DefaultValue. So
 * unset strings, a false ignoreMaintenance and a zero shard are left out when writing, and on
 * reading they come back as those same defaults. Fields the serializer does not recognise are kept
 * through the IExtensible hook instead of being dropped.
 */
namespace com.torvinex.network.proto
{
	/// <summary>
	/// Sent before each payload; a reply carries its request's header back (tokenid matches them).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientServerMessageHeader")]
	public class ClientServerMessageHeader : global::ProtoBuf.IExtensible
	{
		public ClientServerMessageHeader() {}

		private string _service = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"service", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string service
		{
			get { return _service; }
			set { _service = value; }
		}

		private string _version = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}

		private string _clide = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}

		private string _platform = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string platform
		{
			get { return _platform; }
			set { _platform = value; }
		}

		private bool _ignoreMaintenance = false;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ignoreMaintenance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool ignoreMaintenance
		{
			get { return _ignoreMaintenance; }
			set { _ignoreMaintenance = value; }
		}

		/// <summary>
		/// Written with TwosComplement, so a negative shard costs ten bytes as a plain varint. 0 is
		/// omitted, so a reader cannot tell shard 0 from no shard.
		/// </summary>
		private int _shard = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shard
		{
			get { return _shard; }
			set { _shard = value; }
		}

		private string _authentication = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"authentication", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string authentication
		{
			get { return _authentication; }
			set { _authentication = value; }
		}

		/// <summary>
		/// A reply's tokenid equals the one on the request it answers. Since "" is the default and
		/// is never written, an empty tokenid arrives as "" and cannot tell two requests apart.
		/// </summary>
		private string _tokenid = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tokenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tokenid
		{
			get { return _tokenid; }
			set { _tokenid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
