/*
 * Declares a zero default and one named device kind, which has the wire value 1.
 */
namespace com.torvinex.panda.proto
{
	[global::ProtoBuf.ProtoContract(Name=@"DeviceType")]
	public enum DeviceType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UnknownDeviceType", Value=0)]
		UnknownDeviceType = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"Apple_Enterprise_Panda_Production", Value=1)]
		Apple_Enterprise_Panda_Production = 1
	}
}
