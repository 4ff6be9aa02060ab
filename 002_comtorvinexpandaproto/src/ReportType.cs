/*
 * Numbers report kinds for the wire: 0 is the unset value, and 1 to 4 name what is reported, a
 * player name or a clan name, description or message.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ReportType")]
	public enum ReportType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownReportType", Value=0)]
		UnknownReportType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"REPORT_TYPE_PLAYER_NAME", Value=1)]
		REPORT_TYPE_PLAYER_NAME = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"REPORT_TYPE_CLAN_NAME", Value=2)]
		REPORT_TYPE_CLAN_NAME = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"REPORT_TYPE_CLAN_DESC", Value=3)]
		REPORT_TYPE_CLAN_DESC = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"REPORT_TYPE_CLAN_MESSAGE", Value=4)]
		REPORT_TYPE_CLAN_MESSAGE = 4
	}
}
