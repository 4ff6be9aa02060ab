/*
 * Reply holding a list of ClanLeaderboardTO entries under tag 1, written as one tagged record per
 * entry; an empty list writes nothing.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetClanLeaderboard")]
	public class RespGetClanLeaderboard : global::ProtoBuf.IExtensible
	{
		public RespGetClanLeaderboard() {}

		/// <summary>
		/// Exists from construction and is never replaced. Deserialisation appends to it, so
		/// reading into a reused instance adds to entries already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO> _topClans = new global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO>();
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, Name="topClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.panda.proto.ClanLeaderboardTO> topClans
		{
			get { return _topClans; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
