/*
 * Numbers receipt sources 0 to 3 for the wire. 0 is the unset value, and FakeStore is an ordinary
 * member like the others.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"ReceiptType")]
	public enum ReceiptType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownPurchaseType", Value=0)]
		UnknownPurchaseType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"GooglePlay", Value=1)]
		GooglePlay = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"Apple", Value=2)]
		Apple = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"FakeStore", Value=3)]
		FakeStore = 3
	}
}
