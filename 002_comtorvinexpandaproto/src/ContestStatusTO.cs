/*
 * Declares only the zero value, which is what an unset field reads as.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ContestStatusTO")]
	public enum ContestStatusTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownContestStatus", Value=0)]
		UnknownContestStatus = 0
	}
}
