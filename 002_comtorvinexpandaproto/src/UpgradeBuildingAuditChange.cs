/*
 * An audit change whose single field carries the BuildingTO of the upgrade being started.
 * Undeclared fields are kept as extension data.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeBuildingAuditChange")]
	public class UpgradeBuildingAuditChange : global::ProtoBuf.IExtensible
	{
		public UpgradeBuildingAuditChange() {}

		// The building as its upgrade starts: the target level and the finish time.
		private BuildingTO _building;
		/// <summary>
		/// Marked IsRequired with no DefaultValue, unlike the optional fields of the other messages
		/// here, so it always counts as a field to write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BuildingTO building
		{
			get { return _building; }
			set { _building = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
