/*
 * Game contexts a message can name, numbered 0 to 13. In the protobuf encoding only these numbers
 * travel, so renaming a member keeps old data readable but renumbering one does not.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"StateContext")]
	public enum StateContext
	{
		/// <summary>
		/// Value 0 is the default for an unset field, so a message that carries no context reads as
		/// UnknownStateContext.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownStateContext", Value=0)]
		UnknownStateContext = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"LOGIN", Value=1)]
		LOGIN = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"Map", Value=2)]
		Map = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"COMBAT", Value=3)]
		COMBAT = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"EMPLOYEE_SHOP", Value=4)]
		EMPLOYEE_SHOP = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"GACHA_SHOP", Value=5)]
		GACHA_SHOP = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_SHOP", Value=6)]
		CHARACTER_SHOP = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"STARRING", Value=7)]
		STARRING = 7,

		[global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_SELECT", Value=8)]
		CHARACTER_SELECT = 8,

		[global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_INFO_TOP", Value=9)]
		CHARACTER_INFO_TOP = 9,

		[global::ProtoBuf.ProtoEnum(Name=@"DRAFT_WHELP", Value=10)]
		DRAFT_WHELP = 10,

		[global::ProtoBuf.ProtoEnum(Name=@"LOTTERY", Value=11)]
		LOTTERY = 11,

		[global::ProtoBuf.ProtoEnum(Name=@"EMAIL", Value=12)]
		EMAIL = 12,

		[global::ProtoBuf.ProtoEnum(Name=@"EncyclopediaContext", Value=13)]
		EncyclopediaContext = 13
	}
}
