/*
 * Upgrade kinds in which several names are aliases of one wire value. Only three values exist: 0,
 * 1 and 2.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"UpgradeType")]
	public enum UpgradeType
	{
		/// <summary>
		/// Level, UpgradeType_Level, UPGRADE_TYPE_NORMAL, STRUCTURE and TROOP are all 0. They
		/// compare equal and cannot appear as separate case labels in one switch.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Level", Value=0)]
		Level = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeType_Level", Value=0)]
		UpgradeType_Level = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_TYPE_NORMAL", Value=0)]
		UPGRADE_TYPE_NORMAL = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"STRUCTURE", Value=0)]
		STRUCTURE = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"TROOP", Value=0)]
		TROOP = 0,

		/// <summary>
		/// UpgradeType_Variant, VARIATION, VARINAT and TROOP_VARIATION all share the value 1.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeType_Variant", Value=1)]
		UpgradeType_Variant = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"VARIATION", Value=1)]
		VARIATION = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"VARINAT", Value=1)]
		VARINAT = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"TROOP_VARIATION", Value=1)]
		TROOP_VARIATION = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeType_Boost", Value=2)]
		UpgradeType_Boost = 2
	}
}
