/*
 * Declares a zero default and one declaration kind, which has the wire value 1.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"DeclareTypeTO")]
	public enum DeclareTypeTO
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownDeclareType", Value=0)]
		UnknownDeclareType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"DECLARE_RESTRICTED_WAR", Value=1)]
		DECLARE_RESTRICTED_WAR = 1
	}
}
