/*
 * Lists the battle input kinds carried in BattleInputTO.type, with each wire value fixed by
 * ProtoEnum, so renaming a C# member does not change the encoding.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"BattleInputTypeTO")]
	public enum BattleInputTypeTO
	{
		/// <summary>
		/// Zero is the value that an absent or never-set type field reads as.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownBattleInputType", Value=0)]
		UnknownBattleInputType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"ADD_UNIT", Value=1)]
		ADD_UNIT = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"ADD_HERO", Value=2)]
		ADD_HERO = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"ADD_DONATED_UNITS", Value=3)]
		ADD_DONATED_UNITS = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"ADD_BONUS_UNITS", Value=4)]
		ADD_BONUS_UNITS = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"SELECT_COLLECTABLE", Value=5)]
		SELECT_COLLECTABLE = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"END_BATTLE", Value=6)]
		END_BATTLE = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_INTERVAL", Value=7)]
		BATTLE_INTERVAL = 7
	}
}
