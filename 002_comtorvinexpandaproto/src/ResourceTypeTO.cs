/*
 * Resource kinds by their wire numbers, 0 to 4. Value 0 is the enum's default, so an unset or
 * unread resource field reads as UnknownResourceType.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ResourceTypeTO")]
	public enum ResourceTypeTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownResourceType", Value=0)]
		UnknownResourceType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"CURRENCY1", Value=1)]
		CURRENCY1 = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"CURRENCY2", Value=2)]
		CURRENCY2 = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"CURRENCY3", Value=3)]
		CURRENCY3 = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"CURRENCY4", Value=4)]
		CURRENCY4 = 4
	}
}
