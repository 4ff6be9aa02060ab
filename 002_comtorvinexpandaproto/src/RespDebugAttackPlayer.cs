/*
 * Debug reply to an attack request, with a required canBeAttacked flag, an optional PlayerRivalTO
 * and an optional ClanWarTO. The two nested messages are omitted while null, so a reply holding
 * only the flag encodes as two bytes, such as 0x08 0x01 for true.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDebugAttackPlayer")]
	public class RespDebugAttackPlayer : global::ProtoBuf.IExtensible
	{
		public RespDebugAttackPlayer() {}
		
		/// <summary>
		/// Required, so false is still written explicitly.
		/// </summary>
		private bool _canBeAttacked;
		/// <summary>
		/// Nested under tag 2 (key 0x12) only when not null.
		/// </summary>
		private com.torvinex.panda.proto.PlayerRivalTO _playerRival = null;
		/// <summary>
		/// Nested under tag 3 (key 0x1A) only when not null; a receiver sees null when it is
		/// absent.
		/// </summary>
		private com.torvinex.panda.proto.ClanWarTO _clanwar = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="canBeAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canBeAttacked
		{
			get { return _canBeAttacked; }
			set { _canBeAttacked = value; }
		}
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerRival", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.PlayerRivalTO playerRival
		{
			get { return _playerRival; }
			set { _playerRival = value; }
		}
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="clanwar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.ClanWarTO clanwar
		{
			get { return _clanwar; }
			set { _clanwar = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
