/*
 * Reply giving a clan tournament id and the current player's clan id, score and position, all
 * optional. The strings default to "" and the numbers to 0. Each member is left off the wire at
 * that default, so a position of 0 and an absent position decode identically.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetClanTournamentLeaderBoardPosition")]
	public class RespGetClanTournamentLeaderBoardPosition : global::ProtoBuf.IExtensible
	{
		public RespGetClanTournamentLeaderBoardPosition() {}
		
		/// <summary>
		/// Read back as "" when tag 1 is absent.
		/// </summary>
		private string _clanTournamentId = "";
		private string _currentPlayerClanId = "";
		/// <summary>
		/// A 64-bit score; 5,000 encodes as key 0x18 followed by the varint bytes 0x88 0x27.
		/// </summary>
		private long _currentPlayerClanScore = default(long);
		/// <summary>
		/// Written under key 0x20 only when non-zero; a negative position would take ten bytes
		/// under this format.
		/// </summary>
		private int _currentPlayerClanPosition = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="clanTournamentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanTournamentId
		{
			get { return _clanTournamentId; }
			set { _clanTournamentId = value; }
		}
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="currentPlayerClanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string currentPlayerClanId
		{
			get { return _currentPlayerClanId; }
			set { _currentPlayerClanId = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(long)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="currentPlayerClanScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long currentPlayerClanScore
		{
			get { return _currentPlayerClanScore; }
			set { _currentPlayerClanScore = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="currentPlayerClanPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentPlayerClanPosition
		{
			get { return _currentPlayerClanPosition; }
			set { _currentPlayerClanPosition = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
