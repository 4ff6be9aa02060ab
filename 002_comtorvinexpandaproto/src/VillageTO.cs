/*
 * A village message: an optional name string as field 1 and an optional nested WorldTO as field 2.
 * Unknown fields are kept as extension data.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VillageTO")]
	public class VillageTO : global::ProtoBuf.IExtensible
	{
		public VillageTO() {}

		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Null by default. It is set only when field 2 arrives or is assigned, so the world's
		/// buildings are reachable only after a null check.
		/// </summary>
		private WorldTO _world = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"world", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldTO world
		{
			get { return _world; }
			set { _world = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
