/*
 * Describes a production queue as a protobuf-net contract: an id, an end time, a blocked flag, and
 * queued entries held in two lists. One list holds plain id strings (queuedIDs) and the other
 * holds ProductionItemTO records (queuedItems). Nothing in this type keeps the two lists in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"ProductionQueueTO")]
	public class ProductionQueueTO : IExtensible
	{
		public ProductionQueueTO() {}
		
		/// <summary>
		/// The id is optional and defaults to empty, so an empty id writes nothing and a missing
		/// one reads back as "".
		/// </summary>
		private string _id = "";
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private long _endTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// Tags here run 1, 2, 4, 5, 6. Readers match fields by tag, so the gap is harmless, but no
		/// existing number may be reassigned.
		/// </summary>
		private readonly List<string> _queuedIDs = new List<string>();
		[ProtoMember(4, Name=@"queuedIDs", DataFormat = DataFormat.Default)]
		public List<string> queuedIDs
		{
			get { return _queuedIDs; }
		}

		private bool _productionBlocked = false;
		[ProtoMember(5, IsRequired = false, Name=@"productionBlocked", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool productionBlocked
		{
			get { return _productionBlocked; }
			set { _productionBlocked = value; }
		}
		/// <summary>
		/// This list is get-only, and decoded items are appended to it on read. Callers must clear
		/// or modify it in place.
		/// </summary>
		private readonly List<ProductionItemTO> _queuedItems = new List<ProductionItemTO>();
		[ProtoMember(6, Name=@"queuedItems", DataFormat = DataFormat.Default)]
		public List<ProductionItemTO> queuedItems
		{
			get { return _queuedItems; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
