/*
 * Lists the audit change kinds as a protobuf enum. Its wire form is the integer in each ProtoEnum
 * Value, written as a varint, while the Name strings matter only where the schema is exported or
 * read as text. Values run without gaps from 0 to 62, and each C# constant equals its Value, so
 * casting an int to this enum and serializing it give the same number. 0 is the first value and
 * the default for both the CLR and protobuf, so an unset field of this type reads back as
 * UnknownAuditType.
 */
namespace com.torvinex.panda.proto
{
	/// <summary>
	/// The contract name is what other protobuf schemas see. Renaming the C# enum leaves the wire
	/// format as it is, but renumbering any member changes what already-sent numbers mean.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AuditChangeType")]
	public enum AuditChangeType
	{
		/// <summary>
		/// Zero is both the protobuf default and default(AuditChangeType), so any field of this
		/// type left unset is read back as this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownAuditType", Value=0)]
		UnknownAuditType = 0,

		/// <summary>
		/// Values 1 to 14 carry an AC_ prefix and values 17 to 38 an AUDIT_ prefix. The prefix is
		/// only part of the name, and position in this list means nothing beyond the number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AC_CREATE_ALLIANCE", Value=1)]
		AC_CREATE_ALLIANCE = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SHARE_LAST_BATTLE", Value=2)]
		AC_SHARE_LAST_BATTLE = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SKIP_CAMP_COOLDOWN", Value=3)]
		AC_SKIP_CAMP_COOLDOWN = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SKIP_CONVERSIONS", Value=4)]
		AC_SKIP_CONVERSIONS = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SKIP_HERO_RECHARGE", Value=5)]
		AC_SKIP_HERO_RECHARGE = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SKIP_TROOP_REQUEST", Value=6)]
		AC_SKIP_TROOP_REQUEST = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SKIP_UPGRADING_HERO", Value=7)]
		AC_SKIP_UPGRADING_HERO = 7,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_START_CONVERSION", Value=8)]
		AC_START_CONVERSION = 8,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_START_REMOVING_OBSTACLE", Value=9)]
		AC_START_REMOVING_OBSTACLE = 9,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_START_TRAINING_TROOP", Value=10)]
		AC_START_TRAINING_TROOP = 10,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_START_UPGRADING_HERO", Value=11)]
		AC_START_UPGRADING_HERO = 11,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_START_UPGRADING_TROOP", Value=12)]
		AC_START_UPGRADING_TROOP = 12,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SWITCH_PRODUCTION_BUILDING_VARIANT", Value=13)]
		AC_SWITCH_PRODUCTION_BUILDING_VARIANT = 13,

		[global::ProtoBuf.ProtoEnum(Name=@"AC_SWITCH_TROOP_VARIANT", Value=14)]
		AC_SWITCH_TROOP_VARIANT = 14,

		/// <summary>
		/// From here on the names share no prefix, yet the numbering carries on without a gap. A
		/// new member takes 63 or above so that no existing number changes meaning.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"API_INGAME_NOTIFICATION", Value=15)]
		API_INGAME_NOTIFICATION = 15,

		[global::ProtoBuf.ProtoEnum(Name=@"APPROVE_JOIN_CLAN", Value=16)]
		APPROVE_JOIN_CLAN = 16,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_BUY_REWARD_TOKEN", Value=17)]
		AUDIT_BUY_REWARD_TOKEN = 17,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_HOMELAND", Value=18)]
		AUDIT_CHANGE_HOMELAND = 18,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_MOVE_BUILDING", Value=19)]
		AUDIT_CHANGE_MOVE_BUILDING = 19,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_PAY_FOR_BATTLE", Value=20)]
		AUDIT_CHANGE_PAY_FOR_BATTLE = 20,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_PAY_TO_SKIP", Value=21)]
		AUDIT_CHANGE_PAY_TO_SKIP = 21,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_PAY_TO_SKIP_PRODUCTION_QUEUE", Value=22)]
		AUDIT_CHANGE_PAY_TO_SKIP_PRODUCTION_QUEUE = 22,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_PAY_TO_SKIP_SHARED_PRODUCTION_QUEUE", Value=23)]
		AUDIT_CHANGE_PAY_TO_SKIP_SHARED_PRODUCTION_QUEUE = 23,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_RAID_TEMPLATES", Value=24)]
		AUDIT_CHANGE_RAID_TEMPLATES = 24,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_RECHARGE_ENERGY_TYPE", Value=25)]
		AUDIT_CHANGE_RECHARGE_ENERGY_TYPE = 25,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REFILL_TRAP", Value=26)]
		AUDIT_CHANGE_REFILL_TRAP = 26,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REFRESH_NODE_REWARD", Value=27)]
		AUDIT_CHANGE_REFRESH_NODE_REWARD = 27,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REGISTER_FOR_PUSH", Value=28)]
		AUDIT_CHANGE_REGISTER_FOR_PUSH = 28,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REMOVE_ITEM_FROM_PRODUCTION_QUEUE", Value=29)]
		AUDIT_CHANGE_REMOVE_ITEM_FROM_PRODUCTION_QUEUE = 29,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REMOVE_OBSTACLE", Value=30)]
		AUDIT_CHANGE_REMOVE_OBSTACLE = 30,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_REPORT_PLAYER_OR_CLAN_TO_CS_AGENT", Value=31)]
		AUDIT_CHANGE_REPORT_PLAYER_OR_CLAN_TO_CS_AGENT = 31,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CHANGE_ROLE", Value=32)]
		AUDIT_CHANGE_ROLE = 32,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_CLAIM_CONVERSION", Value=33)]
		AUDIT_CLAIM_CONVERSION = 33,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_COMPLETE_NODE", Value=34)]
		AUDIT_COMPLETE_NODE = 34,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_DECLARE_WAR", Value=35)]
		AUDIT_DECLARE_WAR = 35,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_DECLINE_JOIN_CLAN", Value=36)]
		AUDIT_DECLINE_JOIN_CLAN = 36,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_DEMOTE_FROM_ELDER", Value=37)]
		AUDIT_DEMOTE_FROM_ELDER = 37,

		[global::ProtoBuf.ProtoEnum(Name=@"AUDIT_DONATE_TROOP", Value=38)]
		AUDIT_DONATE_TROOP = 38,

		/// <summary>
		/// Each value up to 127 fits in one varint byte, so all 63 current members take one byte on
		/// the wire. 128 would be the first value to need two.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_START", Value=39)]
		BATTLE_START = 39,

		[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_UPDATE", Value=40)]
		BATTLE_UPDATE = 40,

		[global::ProtoBuf.ProtoEnum(Name=@"BOOST_BUILDING", Value=41)]
		BOOST_BUILDING = 41,

		[global::ProtoBuf.ProtoEnum(Name=@"BUY_BUILDING", Value=42)]
		BUY_BUILDING = 42,

		[global::ProtoBuf.ProtoEnum(Name=@"BUY_RESOURCE", Value=43)]
		BUY_RESOURCE = 43,

		[global::ProtoBuf.ProtoEnum(Name=@"BUY_SHIELD", Value=44)]
		BUY_SHIELD = 44,

		[global::ProtoBuf.ProtoEnum(Name=@"CLAIM_COLLECTABLE_REWARD", Value=45)]
		CLAIM_COLLECTABLE_REWARD = 45,

		[global::ProtoBuf.ProtoEnum(Name=@"DESTROY_BUILDING", Value=46)]
		DESTROY_BUILDING = 46,

		[global::ProtoBuf.ProtoEnum(Name=@"DEVELOPER_API_TROPHY_ADJUSTMENT", Value=47)]
		DEVELOPER_API_TROPHY_ADJUSTMENT = 47,

		[global::ProtoBuf.ProtoEnum(Name=@"ENROLL_LEAGUE", Value=48)]
		ENROLL_LEAGUE = 48,

		[global::ProtoBuf.ProtoEnum(Name=@"FINALISE_TERRITORY_NODE", Value=49)]
		FINALISE_TERRITORY_NODE = 49,

		[global::ProtoBuf.ProtoEnum(Name=@"FINISH_TRAINING_TROOP", Value=50)]
		FINISH_TRAINING_TROOP = 50,

		[global::ProtoBuf.ProtoEnum(Name=@"FINISH_UPGRADING_BUILDING", Value=51)]
		FINISH_UPGRADING_BUILDING = 51,

		[global::ProtoBuf.ProtoEnum(Name=@"FINISH_UPGRADING_HERO", Value=52)]
		FINISH_UPGRADING_HERO = 52,

		[global::ProtoBuf.ProtoEnum(Name=@"FINISH_UPGRADING_TROOP", Value=53)]
		FINISH_UPGRADING_TROOP = 53,

		[global::ProtoBuf.ProtoEnum(Name=@"GAIN_PERK", Value=54)]
		GAIN_PERK = 54,

		[global::ProtoBuf.ProtoEnum(Name=@"GIVE_UP_PICKED_DEFENDER", Value=55)]
		GIVE_UP_PICKED_DEFENDER = 55,

		[global::ProtoBuf.ProtoEnum(Name=@"INVITE_TO_JOIN_CLAN", Value=56)]
		INVITE_TO_JOIN_CLAN = 56,

		[global::ProtoBuf.ProtoEnum(Name=@"KICK_FROM_CLAN", Value=57)]
		KICK_FROM_CLAN = 57,

		[global::ProtoBuf.ProtoEnum(Name=@"LEVEL_UP", Value=58)]
		LEVEL_UP = 58,

		[global::ProtoBuf.ProtoEnum(Name=@"PROCESS_QUEUED_NOTIFICATION", Value=59)]
		PROCESS_QUEUED_NOTIFICATION = 59,

		[global::ProtoBuf.ProtoEnum(Name=@"SET_PACK_LAST_POPUP_TIME", Value=60)]
		SET_PACK_LAST_POPUP_TIME = 60,

		/// <summary>
		/// UPGRADE_BUILDING (61) comes before UPDATE_CLAN_SETTINGS (62), so the list is not
		/// alphabetical throughout. Look members up by value, not by place.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_BUILDING", Value=61)]
		UPGRADE_BUILDING = 61,

		/// <summary>
		/// The last member has no trailing comma. Appending a member needs a comma here and the
		/// next free number, 63.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UPDATE_CLAN_SETTINGS", Value=62)]
		UPDATE_CLAN_SETTINGS = 62
	}
}
