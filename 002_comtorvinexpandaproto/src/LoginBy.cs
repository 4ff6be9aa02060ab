/*
 * Numbers login routes 0 to 3 for the wire. UNKNOWN is 0, which is also what an unset field of
 * this type holds.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"LoginBy")]
	public enum LoginBy
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=0)]
		UNKNOWN = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"LOGGED_IN", Value=1)]
		LOGGED_IN = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"FIRST_BACK", Value=2)]
		FIRST_BACK = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"FACEBOOK", Value=3)]
		FACEBOOK = 3
	}
}
