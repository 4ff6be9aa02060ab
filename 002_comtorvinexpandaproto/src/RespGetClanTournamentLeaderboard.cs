/*
 * Reply listing top clans for a clan tournament, together with the current player's clan id, score
 * and position. clanTournamentId is required, and topClans is written entry by entry. The
 * remaining three members are optional and omitted at "" or 0. Tags run from 1 to 5 in declaration
 * order.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetClanTournamentLeaderboard")]
	public class RespGetClanTournamentLeaderboard : global::ProtoBuf.IExtensible
	{
		public RespGetClanTournamentLeaderboard() {}
		
		/// <summary>
		/// Starts null; unlike the optional strings here, it has no "" default to fall back on.
		/// </summary>
		private string _clanTournamentId;
		private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO> _topClans = new global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO>();
		private string _currentPlayerClanId = "";
		private int _currentPlayerClanScore = default(int);
		private int _currentPlayerClanPosition = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="clanTournamentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanTournamentId
		{
			get { return _clanTournamentId; }
			set { _clanTournamentId = value; }
		}
		/// <summary>
		/// Each ClanLeaderboardTO is written as its own record under key 0x12; on read, entries are
		/// appended to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="topClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO> topClans
		{
			// Getter only over a readonly list, so it is never null and callers fill it in place.
			get { return _topClans; }
		}
  
		/// <summary>
		/// Read back as "" when tag 3 is absent, whether or not the player has a clan.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="currentPlayerClanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string currentPlayerClanId
		{
			get { return _currentPlayerClanId; }
			set { _currentPlayerClanId = value; }
		}
		/// <summary>
		/// A 32-bit score; values above 2,147,483,647 do not fit, and a score of 0 is not written.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="currentPlayerClanScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentPlayerClanScore
		{
			get { return _currentPlayerClanScore; }
			set { _currentPlayerClanScore = value; }
		}
		/// <summary>
		/// Tag 5, key 0x28; a position of 0 and a missing position read back the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="currentPlayerClanPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentPlayerClanPosition
		{
			get { return _currentPlayerClanPosition; }
			set { _currentPlayerClanPosition = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
