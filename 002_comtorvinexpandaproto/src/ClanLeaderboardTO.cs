/*
 * Holds one clan leaderboard row for protobuf-net: an id, a name, a score, nested clan settings
 * and a finishAt number. Every field is optional and starts at a value that matches its
 * DefaultValue, so unset fields are left off the wire and read back as "", 0 or null. Unknown tags
 * are kept in extensionObject.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLeaderboardTO")]
	public class ClanLeaderboardTO : global::ProtoBuf.IExtensible
	{
		public ClanLeaderboardTO() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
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
		/// The score is a plain varint rather than a zigzag varint, so 300 takes two bytes, but -1
		/// takes ten.
		/// </summary>
		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// The nested settings start as null and are written only when set, so code that reads this
		/// row must handle a missing ClanSettingsTO.
		/// </summary>
		private ClanSettingsTO _clanSettings = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clanSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ClanSettingsTO clanSettings
		{
			get { return _clanSettings; }
			set { _clanSettings = value; }
		}

		/// <summary>
		/// A long that is written as a varint and left off the wire when it is 0. The code gives no
		/// unit for this value.
		/// </summary>
		private long _finishAt = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finishAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long finishAt
		{
			get { return _finishAt; }
			set { _finishAt = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
