/*
 * Holds only 0, the value every unset field of this type reads as.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ValidationResultType")]
	public enum ValidationResultType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownValidationResultType", Value=0)]
		UnknownValidationResultType = 0
	}
}
