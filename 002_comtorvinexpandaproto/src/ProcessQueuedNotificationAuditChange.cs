/*
 * Records one queued-notification audit change as a protobuf-net contract: a required timestamp
 * string plus two optional sub-messages for a building added and a building upgraded. Nothing in
 * this type requires exactly one of them to be set, so either, both or neither may be present.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"ProcessQueuedNotificationAuditChange")]
	public class ProcessQueuedNotificationAuditChange : IExtensible
	{
		public ProcessQueuedNotificationAuditChange() {}
		
		private string _sequencedTimestamp;
		[ProtoMember(1, IsRequired = true, Name=@"sequencedTimestamp", DataFormat = DataFormat.Default)]
		public string sequencedTimestamp
		{
			get { return _sequencedTimestamp; }
			set { _sequencedTimestamp = value; }
		}
		private BuildingTO _buildingAdded = null;
		/// <summary>
		/// A null sub-message writes nothing and reads back as null, and the same holds for
		/// buildingUpgraded below.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"buildingAdded", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public BuildingTO buildingAdded
		{
			get { return _buildingAdded; }
			set { _buildingAdded = value; }
		}
		private BuildingUpgradedTO _buildingUpgraded = null;
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name=@"buildingUpgraded", DataFormat = DataFormat.Default)]
		public BuildingUpgradedTO buildingUpgraded
		{
			get { return _buildingUpgraded; }
			set { _buildingUpgraded = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
