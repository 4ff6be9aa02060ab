/*
 * Holds only the value 0, which is the default that any unset field of this type reads as.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"TroopDonationStatus")]
	public enum TroopDonationStatus
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TroopDonationStatusUnknown", Value=0)]
		TroopDonationStatusUnknown = 0
	}
}
