/*
 * Numbers the switchable features from 1 to 6 for protobuf transfer. No member has value 0, so
 * default(Features), the value of an unset field, has no name here.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"Features")]
	public enum Features
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CLANS", Value=1)]
		CLANS = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"EVENTS", Value=2)]
		EVENTS = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"FIND_ALLIANCE", Value=3)]
		FIND_ALLIANCE = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"LEADERBOARD", Value=4)]
		LEADERBOARD = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"TAPJOY_GEMS", Value=5)]
		TAPJOY_GEMS = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"TOURNAMENT", Value=6)]
		TOURNAMENT = 6
	}
}
