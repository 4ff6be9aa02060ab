/*
 * Reply to an attack request: a required canBeAttacked flag, an optional nested PlayerRivalTO and
 * an optional sheildExpiry time. The optional members are left out of the encoded bytes while they
 * hold null or 0, so a receiver cannot tell a zero expiry from one never sent.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAttackPlayer")]
	public class RespAttackPlayer : global::ProtoBuf.IExtensible
	{
		public RespAttackPlayer() {}
		
		private bool _canBeAttacked;
		private com.torvinex.panda.proto.PlayerRivalTO _playerRival = null;
		private long _sheildExpiry = default(long);
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Required, so even false is written explicitly as key 0x08 followed by value 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="canBeAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canBeAttacked
		{
			get { return _canBeAttacked; }
			set { _canBeAttacked = value; }
		}
		/// <summary>
		/// Null writes nothing; once set, the rival is nested as a length-delimited submessage
		/// under tag 2, key byte 0x12.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerRival", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.PlayerRivalTO playerRival
		{
			get { return _playerRival; }
			set { _playerRival = value; }
		}
		/// <summary>
		/// A 64-bit varint under key 0x18; 0 is never written, and a negative value would take ten
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sheildExpiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sheildExpiry
		{
			get { return _sheildExpiry; }
			set { _sheildExpiry = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
