/*
 * Numbers request and reply kinds for the wire. Values are set by hand and grouped in bands: 101
 * to 112, 301 to 320, 401 to 413, 500 and 501, 700, 750, 800 to 807, and 10001 to 10010. Numbers
 * are skipped inside the bands, so values can't be derived from position, and each existing number
 * must stay fixed for peers to agree.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ReqRepType")]
	public enum ReqRepType
	{
		/// <summary>
		/// 0 is the unset value; a message whose type field never got set compares equal to this.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownReqRepType", Value=0)]
		UnknownReqRepType = 0,

		/// <summary>
		/// First of the 101 to 112 band. 106, 107 and 110 are not assigned, so picking a new number
		/// here means checking the whole band.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"REQ_AUDIT_CHANGE", Value=101)]
		REQ_AUDIT_CHANGE = 101,

		[global::ProtoBuf.ProtoEnum(Name=@"RECV_REPT_TYPE_USERSVC_LGN", Value=102)]
		RECV_REPT_TYPE_USERSVC_LGN = 102,

		[global::ProtoBuf.ProtoEnum(Name=@"RT_REQ_SYNC_PROFILE", Value=103)]
		RT_REQ_SYNC_PROFILE = 103,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_PROFILE", Value=104)]
		REQ_GET_PROFILE = 104,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_NOTIFICATIONS", Value=105)]
		REQ_GET_NOTIFICATIONS = 105,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_FRIENDS", Value=108)]
		REQ_GET_FRIENDS = 108,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CLIDES_BY_FACEBOOK", Value=109)]
		REQ_GET_CLIDES_BY_FACEBOOK = 109,

		[global::ProtoBuf.ProtoEnum(Name=@"RT_REQ_SET_LOCALE", Value=111)]
		RT_REQ_SET_LOCALE = 111,

		[global::ProtoBuf.ProtoEnum(Name=@"LOGGED_IN_REQ_REP", Value=112)]
		LOGGED_IN_REQ_REP = 112,

		/// <summary>
		/// Start of the 301 to 320 band, where 306, 307, 314 and 316 are not assigned. Names here
		/// mix REQ_, RECV_REPT_TYPE_ and _REQ_REP forms, and the prefix has no effect on the value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RECV_REPT_TYPE_TERRITORYWARSVC_PTA", Value=301)]
		RECV_REPT_TYPE_TERRITORYWARSVC_PTA = 301,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_LEADERBOARD", Value=302)]
		REQ_GET_LEADERBOARD = 302,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CLAN_LEADERBOARD", Value=303)]
		REQ_GET_CLAN_LEADERBOARD = 303,

		[global::ProtoBuf.ProtoEnum(Name=@"ATTACK_PLAYER_REQ_REP", Value=304)]
		ATTACK_PLAYER_REQ_REP = 304,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_BATTLE_REPLAY", Value=305)]
		REQ_GET_BATTLE_REPLAY = 305,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CONTEST_LEADERBOARD", Value=308)]
		REQ_GET_CONTEST_LEADERBOARD = 308,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_ENROLL_ALLIANCE_CONTEST", Value=309)]
		REQ_ENROLL_ALLIANCE_CONTEST = 309,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_ENROLL_TOURNAMENT", Value=310)]
		REQ_ENROLL_TOURNAMENT = 310,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_TOURNAMENT_ROOM", Value=311)]
		REQ_GET_TOURNAMENT_ROOM = 311,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_TOURNAMENT_LEADERBOARD", Value=312)]
		REQ_GET_TOURNAMENT_LEADERBOARD = 312,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_TERRITORY_WAR_LEADERBOARD", Value=313)]
		REQ_GET_TERRITORY_WAR_LEADERBOARD = 313,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_LEAGUE_ROOM", Value=315)]
		REQ_GET_LEAGUE_ROOM = 315,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CLAN_TOURNAMENT_LEADERBOARD", Value=317)]
		REQ_GET_CLAN_TOURNAMENT_LEADERBOARD = 317,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_CLAIM_GACHA", Value=318)]
		REQ_CLAIM_GACHA = 318,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CLAN_TOURNAMENT_LEADERBOARD_POSITION", Value=319)]
		REQ_GET_CLAN_TOURNAMENT_LEADERBOARD_POSITION = 319,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_CLEAR_PERSONAL_PERKS", Value=320)]
		REQ_CLEAR_PERSONAL_PERKS = 320,

		/// <summary>
		/// In the 401 to 413 band, 402, 404, 405 and 407 are not assigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_CLAN", Value=401)]
		REQ_GET_CLAN = 401,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_LEAVE_CLAN", Value=403)]
		REQ_LEAVE_CLAN = 403,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_CREATE_CLAN", Value=406)]
		REQ_CREATE_CLAN = 406,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_SEARCH_CLAN", Value=408)]
		REQ_SEARCH_CLAN = 408,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_FRIEND_CLANS", Value=409)]
		REQ_GET_FRIEND_CLANS = 409,

		[global::ProtoBuf.ProtoEnum(Name=@"RECV_REPT_TYPE_CLANSVC_RC", Value=410)]
		RECV_REPT_TYPE_CLANSVC_RC = 410,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_DONATE_TROOP", Value=411)]
		REQ_DONATE_TROOP = 411,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_DONATE_WAR_CHEST", Value=412)]
		REQ_DONATE_WAR_CHEST = 412,

		[global::ProtoBuf.ProtoEnum(Name=@"RECV_REPT_TYPE_TERRITORYWARSVC_PLW", Value=413)]
		RECV_REPT_TYPE_TERRITORYWARSVC_PLW = 413,

		/// <summary>
		/// 500 and 501 form a band of two. This 500 is a separate value from ReqRepStatus.ERROR,
		/// also 500, since the two enum types never convert implicitly.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_NODE_PROGRESS", Value=500)]
		REQ_GET_NODE_PROGRESS = 500,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_NODE_WORLD", Value=501)]
		REQ_GET_NODE_WORLD = 501,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_VALIDATE_RECEIPT", Value=700)]
		REQ_VALIDATE_RECEIPT = 700,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_NEWS_FEED", Value=750)]
		REQ_GET_NEWS_FEED = 750,

		/// <summary>
		/// In the 800 to 807 band, 801, 803 and 805 are not assigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ATTACH_FACEBOOK_REQ_REP", Value=800)]
		ATTACH_FACEBOOK_REQ_REP = 800,

		[global::ProtoBuf.ProtoEnum(Name=@"ATTACH_GAMECENTER_REQ_REP", Value=802)]
		ATTACH_GAMECENTER_REQ_REP = 802,

		[global::ProtoBuf.ProtoEnum(Name=@"REQ_GET_IDENTITY", Value=804)]
		REQ_GET_IDENTITY = 804,

		[global::ProtoBuf.ProtoEnum(Name=@"ATTACH_DEVICE_CINTA_REQ_REP", Value=806)]
		ATTACH_DEVICE_CINTA_REQ_REP = 806,

		[global::ProtoBuf.ProtoEnum(Name=@"ATTACH_GOOGLEPLAY_REQ_REP", Value=807)]
		ATTACH_GOOGLEPLAY_REQ_REP = 807,

		/// <summary>
		/// Debug band from 10001, where 10002 and 10006 to 10008 are not assigned. These members
		/// are ordinary values on the wire, and nothing in this enum marks them apart except the
		/// name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_REMOVE_CLOAK", Value=10001)]
		DEBUG_REMOVE_CLOAK = 10001,

		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_MOVE_TIME", Value=10003)]
		DEBUG_MOVE_TIME = 10003,

		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_DELETE_PLAYER", Value=10004)]
		DEBUG_DELETE_PLAYER = 10004,

		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_ADD_NOTIFICATION", Value=10005)]
		DEBUG_ADD_NOTIFICATION = 10005,

		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_ADD_CLOAK", Value=10009)]
		DEBUG_ADD_CLOAK = 10009,

		/// <summary>
		/// Highest value at 10010. ProtoEnum Value equals the C# value here as on every member; if
		/// the two differed, the wire number and the in-memory number would disagree.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DEBUG_ATTACK_PLAYER", Value=10010)]
		DEBUG_ATTACK_PLAYER = 10010
	}
}
