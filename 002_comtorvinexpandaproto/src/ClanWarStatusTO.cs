/*
 * Declares a zero default and one further status, CLAN_WAR_REGULAR, with the value 1.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ClanWarStatusTO")]
	public enum ClanWarStatusTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownClanWarStatus", Value=0)]
		UnknownClanWarStatus = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_WAR_REGULAR", Value=1)]
		CLAN_WAR_REGULAR = 1
	}
}
