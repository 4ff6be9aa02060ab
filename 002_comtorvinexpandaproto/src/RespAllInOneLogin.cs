/*
 * Carries the reply to a combined login: an authentication ticket, the clide and cinta strings, an
 * expiry time and a list of LoginConflict entries. The first four are required members and have no
 * default to fall back on. The conflicts list is written as one tagged record per element.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAllInOneLogin")]
	public class RespAllInOneLogin : global::ProtoBuf.IExtensible
	{
		public RespAllInOneLogin() {}
		
		/// <summary>
		/// The required strings start null and expiryTime starts at 0 until a caller or the
		/// deserialiser assigns them.
		/// </summary>
		private string _authenticationTicket;
		private string _clide;
		private long _expiryTime;
		private string _cinta;
		private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.LoginConflict> _conflicts = new global::System.Collections.Generic.List<com.torvinex.panda.proto.LoginConflict>();
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authenticationTicket
		{
			get { return _authenticationTicket; }
			set { _authenticationTicket = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		/// <summary>
		/// Encoded as a plain varint: 1,000 takes two bytes, while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="expiryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long expiryTime
		{
			get { return _expiryTime; }
			set { _expiryTime = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="cinta", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cinta
		{
			get { return _cinta; }
			set { _cinta = value; }
		}
		/// <summary>
		/// Tag 10 with the length-delimited wire type gives key byte (10 &lt;&lt; 3) | 2 = 0x52,
		/// repeated once per conflict; on read, each record is appended to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name="conflicts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.panda.proto.LoginConflict> conflicts
		{
			// Getter only: the readonly list exists from construction and is never null, so
			// callers add to it or clear it instead of replacing it.
			get { return _conflicts; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
