/*
 * Declares only the zero value, so this is the only channel type the code can name.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ChatChannelType")]
	public enum ChatChannelType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownChatChannelType", Value=0)]
		UnknownChatChannelType = 0
	}
}
