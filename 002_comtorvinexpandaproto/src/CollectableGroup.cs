/*
 * Defines a group of collectables as a protobuf-net message. It holds a required id, the
 * Collectable and CollectableGroupReward entries, and six numbered gem counts. The deserializer
 * fills both lists in wire order. The counts sit on tags 10 to 15, leaving tags 5 to 9 undeclared;
 * a field arriving on one of those tags goes to the extension object.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectableGroup")]
	public class CollectableGroup : global::ProtoBuf.IExtensible
	{
		public CollectableGroup() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Get-only, so protobuf-net appends each tag 3 entry here. Reading into a reused instance
		/// keeps the collectables it already held.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Collectable> _collectables = new global::System.Collections.Generic.List<Collectable>();
		[global::ProtoBuf.ProtoMember(3, Name=@"collectables", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Collectable> collectables
		{
			get { return _collectables; }
		}
  
		/// <summary>
		/// Rewards are kept in wire order. An empty list writes nothing for tag 4.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CollectableGroupReward> _rewards = new global::System.Collections.Generic.List<CollectableGroupReward>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CollectableGroupReward> rewards
		{
			get { return _rewards; }
		}
  
		/// <summary>
		/// Six separate ints on tags 10 to 15 rather than one repeated field. Each one equal to
		/// zero is left out. For example, a group with only gemToFind1 = 3 writes just tag 10, and
		/// a reader gets 0 for the other five.
		/// </summary>
		private int _gemToFind1 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gemToFind1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind1
		{
			get { return _gemToFind1; }
			set { _gemToFind1 = value; }
		}
		private int _gemToFind2 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gemToFind2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind2
		{
			get { return _gemToFind2; }
			set { _gemToFind2 = value; }
		}
		private int _gemToFind3 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gemToFind3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind3
		{
			get { return _gemToFind3; }
			set { _gemToFind3 = value; }
		}
		private int _gemToFind4 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gemToFind4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind4
		{
			get { return _gemToFind4; }
			set { _gemToFind4 = value; }
		}
		private int _gemToFind5 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gemToFind5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind5
		{
			get { return _gemToFind5; }
			set { _gemToFind5 = value; }
		}
		private int _gemToFind6 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"gemToFind6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind6
		{
			get { return _gemToFind6; }
			set { _gemToFind6 = value; }
		}
		/// <summary>
		/// Any tag this class does not declare, including 5 to 9, lands here and is written back
		/// out on reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
