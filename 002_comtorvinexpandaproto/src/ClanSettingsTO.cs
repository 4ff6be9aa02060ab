/*
 * Holds a clan's settings for protobuf-net: a type, three text fields and a nested flag setting,
 * all optional. Each field starts at its DefaultValue, so unset values are left off the wire and
 * read back as UnknownClanType, "" or null. The class is nested inside ClanLeaderboardTO, and
 * unknown tags are kept in extensionObject.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanSettingsTO")]
	public class ClanSettingsTO : global::ProtoBuf.IExtensible
	{
		public ClanSettingsTO() {}

		/// <summary>
		/// Reads as UnknownClanType (0) when tag 1 is absent. OPEN and Open share the value 1, so
		/// either name encodes to the same byte.
		/// </summary>
		private ClanTypeTO _clanType = ClanTypeTO.UnknownClanType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ClanTypeTO.UnknownClanType)]
		public ClanTypeTO clanType
		{
			get { return _clanType; }
			set { _clanType = value; }
		}

		/// <summary>
		/// These three strings start as "", so a reader gets empty text rather than null when a
		/// field was not sent.
		/// </summary>
		private string _clanDescription = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clanDescription
		{
			get { return _clanDescription; }
			set { _clanDescription = value; }
		}

		private string _clanMotD = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clanMotD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clanMotD
		{
			get { return _clanMotD; }
			set { _clanMotD = value; }
		}

		private string _clanWebsite = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clanWebsite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clanWebsite
		{
			get { return _clanWebsite; }
			set { _clanWebsite = value; }
		}

		/// <summary>
		/// Starts as null and is written only when set, so a reader must allow for a missing flag.
		/// </summary>
		private ClanFlagSettingTO _flagSetting = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flagSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ClanFlagSettingTO flagSetting
		{
			get { return _flagSetting; }
			set { _flagSetting = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
