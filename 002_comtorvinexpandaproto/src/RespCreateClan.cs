/*
 * Reply to clan creation: an optional ClanTO plus two flags, hasExisting and hasInappropriateName.
 * All three members are optional and omitted at their defaults. A reply with no clan and both
 * flags false therefore encodes to zero bytes.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespCreateClan")]
	public class RespCreateClan : global::ProtoBuf.IExtensible
	{
		public RespCreateClan() {}
		
		/// <summary>
		/// Null writes nothing; when set, the clan is nested under tag 1 as a length-prefixed
		/// block.
		/// </summary>
		private com.torvinex.panda.proto.ClanTO _clan = null;
		/// <summary>
		/// false is the default, so only true is ever written (key 0x10, value 0x01), and a
		/// receiver reads false when tag 2 is absent.
		/// </summary>
		private bool _hasExisting = default(bool);
		/// <summary>
		/// Follows the same rule under tag 3: only true reaches the wire.
		/// </summary>
		private bool _hasInappropriateName = default(bool);
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="clan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.panda.proto.ClanTO clan
		{
			get { return _clan; }
			set { _clan = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="hasExisting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasExisting
		{
			get { return _hasExisting; }
			set { _hasExisting = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="hasInappropriateName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasInappropriateName
		{
			get { return _hasInappropriateName; }
			set { _hasInappropriateName = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
