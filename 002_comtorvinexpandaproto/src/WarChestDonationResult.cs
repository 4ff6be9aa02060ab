/*
 * donateSuccess and WARCHESTDONATION_SUCCESS are two names for 0. GameServerState.DonateWarChest
 * returns the latter.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"WarChestDonationResult")]
	public enum WarChestDonationResult
	{
		[global::ProtoBuf.ProtoEnum(Name=@"donateSuccess", Value=0)]
		donateSuccess = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"WARCHESTDONATION_SUCCESS", Value=0)]
		WARCHESTDONATION_SUCCESS = 0
	}
}
