/*
 * Numbers notification kinds for the wire. From ADMIN_RESPEC at 1 to WAR_STARTED at 51, the
 * members sit in ASCII order of name and each value is one above the last. Every value is written
 * out, though, so adding a member in name order changes no number by itself.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"NotificationType")]
	public enum NotificationType
	{
		/// <summary>
		/// UnknownNotificationType and UNKNOWN are both 0. They compare equal, a decoded 0 cannot
		/// say which was meant, and which name ToString gives for 0 is not fixed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownNotificationType", Value=0)]
		UnknownNotificationType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=0)]
		UNKNOWN = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_RESPEC", Value=1)]
		ADMIN_RESPEC = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_SKILL_POINT", Value=2)]
		ADMIN_SKILL_POINT = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_TOPUP", Value=3)]
		ADMIN_TOPUP = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"ADMIN_TROPHY_ADJUST", Value=4)]
		ADMIN_TROPHY_ADJUST = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CHEST_UPDATE", Value=5)]
		ALLIANCE_CHEST_UPDATE = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CONTEST_CHANGE", Value=6)]
		ALLIANCE_CONTEST_CHANGE = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CONTEST_END", Value=7)]
		ALLIANCE_CONTEST_END = 7,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CONTEST_END_REWARD", Value=8)]
		ALLIANCE_CONTEST_END_REWARD = 8,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CONTEST_RESULT", Value=9)]
		ALLIANCE_CONTEST_RESULT = 9,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CONTEST_START", Value=10)]
		ALLIANCE_CONTEST_START = 10,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_HQ_CHANGE", Value=11)]
		ALLIANCE_HQ_CHANGE = 11,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_NODE_MODIFIER_CHANGE", Value=12)]
		ALLIANCE_NODE_MODIFIER_CHANGE = 12,

		[global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_ONLINE_STATUS", Value=13)]
		ALLIANCE_ONLINE_STATUS = 13,

		[global::ProtoBuf.ProtoEnum(Name=@"BONUS_BUNDLE_DROP", Value=14)]
		BONUS_BUNDLE_DROP = 14,

		[global::ProtoBuf.ProtoEnum(Name=@"CASTLE_LEVEL_CHANGE", Value=15)]
		CASTLE_LEVEL_CHANGE = 15,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_ANNOUNCEMENT", Value=16)]
		CLAN_ANNOUNCEMENT = 16,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_JOIN_REQUEST", Value=17)]
		CLAN_JOIN_REQUEST = 17,

		/// <summary>
		/// CLAN_JOIN_REQUEST_RESULT is 18 while JOIN_REQUEST_RESULT is 35. They are separate
		/// values, so a check against one never matches the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_JOIN_REQUEST_RESULT", Value=18)]
		CLAN_JOIN_REQUEST_RESULT = 18,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_LEVEL_UP", Value=19)]
		CLAN_LEVEL_UP = 19,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_ROLE_CHANGE", Value=20)]
		CLAN_ROLE_CHANGE = 20,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_SETTING_UPDATE", Value=21)]
		CLAN_SETTING_UPDATE = 21,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_TROOP_DONATE", Value=22)]
		CLAN_TROOP_DONATE = 22,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_TROOP_DONATE_UPDATE", Value=23)]
		CLAN_TROOP_DONATE_UPDATE = 23,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_TROPHIES_CHANGE", Value=24)]
		CLAN_TROPHIES_CHANGE = 24,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_WAR_DECLARED", Value=25)]
		CLAN_WAR_DECLARED = 25,

		/// <summary>
		/// CLAN_WAR_FINISHED (26) and CLAN_WAR_STARTED (28) are distinct from WAR_FINISHED (50) and
		/// WAR_STARTED (51).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_WAR_FINISHED", Value=26)]
		CLAN_WAR_FINISHED = 26,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_WAR_FLAG_CHANGE", Value=27)]
		CLAN_WAR_FLAG_CHANGE = 27,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_WAR_STARTED", Value=28)]
		CLAN_WAR_STARTED = 28,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAN_XP_CHANGE", Value=29)]
		CLAN_XP_CHANGE = 29,

		[global::ProtoBuf.ProtoEnum(Name=@"FORCE_RESPEC_DUE_TO_PERKS_VERSION_MISMATCH", Value=30)]
		FORCE_RESPEC_DUE_TO_PERKS_VERSION_MISMATCH = 30,

		[global::ProtoBuf.ProtoEnum(Name=@"GLOBAL_CHAT", Value=31)]
		GLOBAL_CHAT = 31,

		/// <summary>
		/// Since members follow name order, contest kinds are split between 6 to 10 and 32 to 34,
		/// and a single range check cannot catch every contest kind.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"INDIVIDUAL_CONTEST_END", Value=32)]
		INDIVIDUAL_CONTEST_END = 32,

		[global::ProtoBuf.ProtoEnum(Name=@"INDIVIDUAL_CONTEST_ENROLLMENT_REMINDER", Value=33)]
		INDIVIDUAL_CONTEST_ENROLLMENT_REMINDER = 33,

		[global::ProtoBuf.ProtoEnum(Name=@"INDIVIDUAL_CONTEST_START", Value=34)]
		INDIVIDUAL_CONTEST_START = 34,

		[global::ProtoBuf.ProtoEnum(Name=@"JOIN_REQUEST_RESULT", Value=35)]
		JOIN_REQUEST_RESULT = 35,

		/// <summary>
		/// MEMBERSHIP_UPDATE is 36 and V2_MEMBERSHIP_UPDATE is 49. Likewise PERSONAL_TOURNAMENT_END
		/// is 37 and V2PERSONAL_TOURNAMENT_END is 48, so the V2 forms need their own cases.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MEMBERSHIP_UPDATE", Value=36)]
		MEMBERSHIP_UPDATE = 36,

		[global::ProtoBuf.ProtoEnum(Name=@"PERSONAL_TOURNAMENT_END", Value=37)]
		PERSONAL_TOURNAMENT_END = 37,

		[global::ProtoBuf.ProtoEnum(Name=@"PERSONAL_TOURNAMENT_START", Value=38)]
		PERSONAL_TOURNAMENT_START = 38,

		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_BUILDING", Value=39)]
		REWARD_BUILDING = 39,

		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_BUILDING_UPGRADE", Value=40)]
		REWARD_BUILDING_UPGRADE = 40,

		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_RESOURCE", Value=41)]
		REWARD_RESOURCE = 41,

		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_VIDEO", Value=42)]
		REWARD_VIDEO = 42,

		[global::ProtoBuf.ProtoEnum(Name=@"TAPJOY_TOPUP", Value=43)]
		TAPJOY_TOPUP = 43,

		[global::ProtoBuf.ProtoEnum(Name=@"TERRITORY_WAR_START", Value=44)]
		TERRITORY_WAR_START = 44,

		[global::ProtoBuf.ProtoEnum(Name=@"TERRITORY_WAR_STOP", Value=45)]
		TERRITORY_WAR_STOP = 45,

		/// <summary>
		/// TROOPS_REPLAY sorts before TROOP_CHAT because 'S' is below '_' in ASCII. The same rule
		/// puts V2PERSONAL_ before V2_MEMBERSHIP_.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TROOPS_REPLAY", Value=46)]
		TROOPS_REPLAY = 46,

		[global::ProtoBuf.ProtoEnum(Name=@"TROOP_CHAT", Value=47)]
		TROOP_CHAT = 47,

		[global::ProtoBuf.ProtoEnum(Name=@"V2PERSONAL_TOURNAMENT_END", Value=48)]
		V2PERSONAL_TOURNAMENT_END = 48,

		[global::ProtoBuf.ProtoEnum(Name=@"V2_MEMBERSHIP_UPDATE", Value=49)]
		V2_MEMBERSHIP_UPDATE = 49,

		[global::ProtoBuf.ProtoEnum(Name=@"WAR_FINISHED", Value=50)]
		WAR_FINISHED = 50,

		/// <summary>
		/// Highest value. A new member appended after it as 52 keeps every existing number
		/// unchanged, whereas renumbering to restore name order would change what peers decode.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WAR_STARTED", Value=51)]
		WAR_STARTED = 51
	}
}
