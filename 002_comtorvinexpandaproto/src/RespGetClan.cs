/*
 * Reply to a clan lookup with optional ClanTO, ClanWarTO and TerritoryWarTO members, each null
 * until set and omitted while null. The wire tags are 1, 3 and 4. A field with tag 2 from a sender
 * has no property here and ends up in the extension store.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetClan")]
	public class RespGetClan : global::ProtoBuf.IExtensible
	{
		public RespGetClan() {}
		
		private com.torvinex.panda.proto.ClanTO _clan = null;
		private com.torvinex.panda.proto.ClanWarTO _clanwar = null;
		private com.torvinex.panda.proto.TerritoryWarTO _territoryWar = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="clan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.ClanTO clan
		{
			get { return _clan; }
			set { _clan = value; }
		}
		/// <summary>
		/// Tag 3 with the length-delimited wire type gives key byte (3 &lt;&lt; 3) | 2 = 0x1A.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="clanwar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.ClanWarTO clanwar
		{
			get { return _clanwar; }
			set { _clanwar = value; }
		}
		/// <summary>
		/// Tag 4 gives key byte 0x22; a receiver reads null when it is absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="territoryWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.TerritoryWarTO territoryWar
		{
			get { return _territoryWar; }
			set { _territoryWar = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
