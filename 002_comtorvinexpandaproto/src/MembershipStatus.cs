/*
 * Numbers membership states 0 to 3. The lowercase member names are matched exactly by their
 * ProtoEnum names, and 0 is the unset value.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"MembershipStatus")]
	public enum MembershipStatus
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownMembershipStatus", Value=0)]
		UnknownMembershipStatus = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"active", Value=1)]
		active = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"rejected", Value=2)]
		rejected = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"voted_out", Value=3)]
		voted_out = 3
	}
}
