/*
 * Has one member, MsgUnknown, equal to 0, the default value.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"MessageTypeTO")]
	public enum MessageTypeTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"MsgUnknown", Value=0)]
		MsgUnknown = 0
	}
}
