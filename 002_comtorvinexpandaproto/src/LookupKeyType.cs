/*
 * Numbers the key kinds used for lookups, from 0 to 11, each value distinct. Pairs such as
 * GAME_CENTER (4), LKP_GAMECENTER (5) and GAMECENTER_PLAYER_ID (6) are separate values, so a
 * switch must list each one it handles.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"LookupKeyType")]
	public enum LookupKeyType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownLookupKey", Value=0)]
		UnknownLookupKey = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"DEVICE", Value=1)]
		DEVICE = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"LKP_DEVICE_TOKEN", Value=2)]
		LKP_DEVICE_TOKEN = 2,

		/// <summary>
		/// Shares the number 3 with LoginBy.FACEBOOK, but C# needs an explicit cast between the two
		/// enum types.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FACEBOOK", Value=3)]
		FACEBOOK = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"GAME_CENTER", Value=4)]
		GAME_CENTER = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"LKP_GAMECENTER", Value=5)]
		LKP_GAMECENTER = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"GAMECENTER_PLAYER_ID", Value=6)]
		GAMECENTER_PLAYER_ID = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"GOOGLE_PLAY", Value=7)]
		GOOGLE_PLAY = 7,

		[global::ProtoBuf.ProtoEnum(Name=@"LKP_GOOGLE_PLAY", Value=8)]
		LKP_GOOGLE_PLAY = 8,

		[global::ProtoBuf.ProtoEnum(Name=@"GOOGLE_PLAY_PLAYER_ID", Value=9)]
		GOOGLE_PLAY_PLAYER_ID = 9,

		[global::ProtoBuf.ProtoEnum(Name=@"USERNAME", Value=10)]
		USERNAME = 10,

		[global::ProtoBuf.ProtoEnum(Name=@"LKP_EMAIL", Value=11)]
		LKP_EMAIL = 11
	}
}
