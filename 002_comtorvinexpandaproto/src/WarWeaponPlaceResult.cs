/*
 * Has only one member, success, at value 0, which is also its default.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"WarWeaponPlaceResult")]
	public enum WarWeaponPlaceResult
	{
		[global::ProtoBuf.ProtoEnum(Name=@"success", Value=0)]
		success = 0
	}
}
