/*
 * Maps clan roles to wire values, and two names share the value 1.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ClanRoleTO")]
	public enum ClanRoleTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
		None = 0,

		/// <summary>
		/// ClanLeader and CLAN_LEADER are the same value, so a decoded 1 equals both, and ToString
		/// may return either name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ClanLeader", Value=1)]
		ClanLeader = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_LEADER", Value=1)]
		CLAN_LEADER = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"Admin", Value=2)]
		Admin = 2
	}
}
