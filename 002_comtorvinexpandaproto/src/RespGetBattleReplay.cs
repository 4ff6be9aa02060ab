/*
 * Reply carrying an optional BattleReplayTO; with replay left null, the encoded message is empty.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetBattleReplay")]
	public class RespGetBattleReplay : global::ProtoBuf.IExtensible
	{
		public RespGetBattleReplay() {}
		
		/// <summary>
		/// Null until set; when present, it is nested as a length-delimited block under tag 1, key
		/// byte 0x0A.
		/// </summary>
		private com.torvinex.panda.proto.BattleReplayTO _replay = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="replay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.BattleReplayTO replay
		{
			get { return _replay; }
			set { _replay = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
