/*
 * Holds a clan's recruitment entry as a message, a minHonour threshold and an expiryTime, all
 * optional for protobuf-net. Each field starts at its DefaultValue, so unset fields are not
 * written and read back as "" or 0. Unknown tags are kept in extensionObject.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRecruitmentTO")]
	public class ClanRecruitmentTO : global::ProtoBuf.IExtensible
	{
		public ClanRecruitmentTO() {}

		private string _message = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}

		/// <summary>
		/// Written only when it is non-zero. A negative value encodes as a ten-byte varint.
		/// </summary>
		private int _minHonour = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minHonour
		{
			get { return _minHonour; }
			set { _minHonour = value; }
		}

		/// <summary>
		/// A long that is left off the wire when it is 0, and the code gives no unit for it.
		/// </summary>
		private long _expiryTime = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expiryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long expiryTime
		{
			get { return _expiryTime; }
			set { _expiryTime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
