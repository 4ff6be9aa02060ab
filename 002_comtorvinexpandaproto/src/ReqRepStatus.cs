/*
 * Gives reply status codes. Four names share 200, so any of them matches a 200 status and ToString
 * may show any one. 404 and 500 each have one name, and 0 is unset.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ReqRepStatus")]
	public enum ReqRepStatus
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownReqRepStatus", Value=0)]
		UnknownReqRepStatus = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=200)]
		OK = 200,

		[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=200)]
		SUCCESS = 200,

		[global::ProtoBuf.ProtoEnum(Name=@"RRS_SUCCESS", Value=200)]
		RRS_SUCCESS = 200,

		[global::ProtoBuf.ProtoEnum(Name=@"RECV_REP_STATUS_SUCCESS", Value=200)]
		RECV_REP_STATUS_SUCCESS = 200,

		[global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND", Value=404)]
		NOT_FOUND = 404,

		[global::ProtoBuf.ProtoEnum(Name=@"ERROR", Value=500)]
		ERROR = 500
	}
}
