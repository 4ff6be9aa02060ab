/*
 * Records the outcome of completing a node as a protobuf-net message. It carries the required node
 * progress, plus lists of resources, spent troops, spent camps and hero damage. The before and
 * after resource lists are independent repeated fields. Nothing here pairs their entries or checks
 * that they match in length, so a reader must compare them itself.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteNodeAuditChange")]
	public class CompleteNodeAuditChange : global::ProtoBuf.IExtensible
	{
		public CompleteNodeAuditChange() {}
		
		/// <summary>
		/// Required nested message with no initializer, so it stays null until it is assigned.
		/// </summary>
		private NodeProgressTO _nodeProgress;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public NodeProgressTO nodeProgress
		{
			get { return _nodeProgress; }
			set { _nodeProgress = value; }
		}
		/// <summary>
		/// A get-only list filled by appending decoded tag 2 entries. It cannot be replaced, only
		/// cleared or added to.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ResourceTO> _resourceBefore = new global::System.Collections.Generic.List<ResourceTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ResourceTO> resourceBefore
		{
			get { return _resourceBefore; }
		}
  
		private readonly global::System.Collections.Generic.List<ResourceTO> _resourceAfter = new global::System.Collections.Generic.List<ResourceTO>();
		[global::ProtoBuf.ProtoMember(3, Name=@"resourceAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ResourceTO> resourceAfter
		{
			get { return _resourceAfter; }
		}
  
		private readonly global::System.Collections.Generic.List<SpentTroopTypeTO> _troopsSpent = new global::System.Collections.Generic.List<SpentTroopTypeTO>();
		[global::ProtoBuf.ProtoMember(4, Name=@"troopsSpent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SpentTroopTypeTO> troopsSpent
		{
			get { return _troopsSpent; }
		}
  
		/// <summary>
		/// false is the declared default, so it is not written.
		/// </summary>
		private bool _attackDonatedTroopsUsed = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attackDonatedTroopsUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool attackDonatedTroopsUsed
		{
			get { return _attackDonatedTroopsUsed; }
			set { _attackDonatedTroopsUsed = value; }
		}
		/// <summary>
		/// Each HeroDamageTO is its own tag 6 entry, kept in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<HeroDamageTO> _heroDamageTaken = new global::System.Collections.Generic.List<HeroDamageTO>();
		[global::ProtoBuf.ProtoMember(6, Name=@"heroDamageTaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<HeroDamageTO> heroDamageTaken
		{
			get { return _heroDamageTaken; }
		}
  
		private readonly global::System.Collections.Generic.List<SpentCampTO> _spentCamps = new global::System.Collections.Generic.List<SpentCampTO>();
		[global::ProtoBuf.ProtoMember(7, Name=@"spentCamps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SpentCampTO> spentCamps
		{
			get { return _spentCamps; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
