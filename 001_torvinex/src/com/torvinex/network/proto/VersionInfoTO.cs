/*
 * Holds the server's announced version data as a protobuf message of four optional fields with
 * tags 1 to 4. Any field equal to its default ("" or false) is omitted on write and restored to
 * that default on read, so an absent URL reads as "" and not null. Unknown tags from a wider
 * schema are kept in the extension object instead of being lost.
 */
namespace com.torvinex.network.proto
{
	/// <summary>
	/// The latest app version the server announces, whether the upgrade is forced, and where to get it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VersionInfoTO")]
	public class VersionInfoTO : global::ProtoBuf.IExtensible
	{
		public VersionInfoTO() {}

		private string _latestVersion = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"latestVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string latestVersion
		{
			get { return _latestVersion; }
			set { _latestVersion = value; }
		}

		/// <summary>
		/// False is the default and is never written, so a message without tag 2 reads as a
		/// non-forced upgrade.
		/// </summary>
		private bool _forcedUpgrade = false;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"forcedUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool forcedUpgrade
		{
			get { return _forcedUpgrade; }
			set { _forcedUpgrade = value; }
		}

		private string _androidUpgradeUrl = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"androidUpgradeUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string androidUpgradeUrl
		{
			get { return _androidUpgradeUrl; }
			set { _androidUpgradeUrl = value; }
		}

		private string _appleUpgradeUrl = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"appleUpgradeUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appleUpgradeUrl
		{
			get { return _appleUpgradeUrl; }
			set { _appleUpgradeUrl = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
