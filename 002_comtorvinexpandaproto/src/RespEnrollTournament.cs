/*
 * Reply to a tournament enrolment, with a required integer status and an optional
 * tournamentRoomId.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespEnrollTournament")]
	public class RespEnrollTournament : global::ProtoBuf.IExtensible
	{
		public RespEnrollTournament() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _status;
		/// <summary>
		/// Omitted while "", so a reply holding only status 0 encodes as the two bytes 0x08 0x00.
		/// </summary>
		private string _tournamentRoomId = "";
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="tournamentRoomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string tournamentRoomId
		{
			get { return _tournamentRoomId; }
			set { _tournamentRoomId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
