/*
 * Holds one clan member record for protobuf-net: two strings and two int counters, all optional.
 * Each field starts at its DefaultValue, so a member that is new or only partly filled is written
 * with no bytes for those fields and reads back as "" or 0. Unknown tags are kept in
 * extensionObject.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMemberTO")]
	public class ClanMemberTO : global::ProtoBuf.IExtensible
	{
		public ClanMemberTO() {}

		/// <summary>
		/// Starts as "" rather than null, so a message without tag 1 still yields a non-null
		/// string.
		/// </summary>
		private string _clide = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}

		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Both counters are plain varints: values from 0 to 127 take one byte, and any negative
		/// value takes ten.
		/// </summary>
		private int _trophies = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trophies
		{
			get { return _trophies; }
			set { _trophies = value; }
		}

		private int _xpContribution = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xpContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xpContribution
		{
			get { return _xpContribution; }
			set { _xpContribution = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
