/*
 * Describes one collectable item as a protobuf-net message with a required id. Its optional
 * members are left out of the output whenever they hold their declared defaults, and a reader
 * restores those defaults for absent tags.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Collectable")]
	public class Collectable : global::ProtoBuf.IExtensible
	{
		public Collectable() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A plain string; nothing in this class ties it to a CollectableGroup id.
		/// </summary>
		private string _group = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string group
		{
			get { return _group; }
			set { _group = value; }
		}
		/// <summary>
		/// Stored as a four-byte float. No range is enforced, so values outside 0 to 1 pass through
		/// unchanged.
		/// </summary>
		private float _probability = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float probability
		{
			get { return _probability; }
			set { _probability = value; }
		}
		/// <summary>
		/// Zero is skipped on write and comes back as zero on read.
		/// </summary>
		private int _gemToFind = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gemToFind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemToFind
		{
			get { return _gemToFind; }
			set { _gemToFind = value; }
		}
		private string _sprite = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sprite
		{
			get { return _sprite; }
			set { _sprite = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
