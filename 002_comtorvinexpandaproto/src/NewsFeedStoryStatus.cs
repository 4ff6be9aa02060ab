/*
 * Its only member, UnknownNewsFeedStoryStatus at 0, is what every unset value equals.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"NewsFeedStoryStatus")]
	public enum NewsFeedStoryStatus
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownNewsFeedStoryStatus", Value=0)]
		UnknownNewsFeedStoryStatus = 0
	}
}
