/*
 * A world message: a next-item counter as field 1 and a repeated list of buildings as field 2.
 * Undeclared fields are kept as extension data.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldTO")]
	public class WorldTO : global::ProtoBuf.IExtensible
	{
		public WorldTO() {}

		/// <summary>
		/// A counter kept on the wire like any other int. Its default 0 is not written.
		/// </summary>
		private int _nextItemId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nextItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextItemId
		{
			get { return _nextItemId; }
			set { _nextItemId = value; }
		}

		/// <summary>
		/// Read-only with only a getter, so the serializer adds decoded buildings to this existing
		/// list, and callers must use Add rather than assign a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BuildingTO> _buildings = new global::System.Collections.Generic.List<BuildingTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuildingTO> buildings
		{
			get { return _buildings; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
