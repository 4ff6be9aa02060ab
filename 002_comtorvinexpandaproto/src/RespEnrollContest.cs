/*
 * Reply to a contest enrolment, with one required integer status.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespEnrollContest")]
	public class RespEnrollContest : global::ProtoBuf.IExtensible
	{
		public RespEnrollContest() {}
		
		/// <summary>
		/// A plain int rather than an enum, so any number the sender uses decodes unchanged; being
		/// required, it is written even when 0.
		/// </summary>
		private int _status;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
