/*
 * Maps clan types to wire values. OPEN and Open both equal 1, so they compare equal and encode the
 * same way.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ClanTypeTO")]
	public enum ClanTypeTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownClanType", Value=0)]
		UnknownClanType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"OPEN", Value=1)]
		OPEN = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=1)]
		Open = 1
	}
}
