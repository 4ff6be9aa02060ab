/*
 * Reply to a league enrolment carrying a league template id, a room id and the room's start time,
 * all optional. The strings default to "" and the time to 0. Each member is skipped on write at
 * that default, so a receiver cannot tell an unset room from an empty one.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespEnrollLeague")]
	public class RespEnrollLeague : global::ProtoBuf.IExtensible
	{
		public RespEnrollLeague() {}
		
		private string _leagueTemplateId = "";
		/// <summary>
		/// Read back as "" when tag 2 is absent.
		/// </summary>
		private string _roomId = "";
		/// <summary>
		/// 0 also means not sent; positive values up to 2^63 - 1 fit and take one to nine varint
		/// bytes.
		/// </summary>
		private long _roomStartTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="leagueTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string leagueTemplateId
		{
			get { return _leagueTemplateId; }
			set { _leagueTemplateId = value; }
		}
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(long)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="roomStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roomStartTime
		{
			get { return _roomStartTime; }
			set { _roomStartTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
