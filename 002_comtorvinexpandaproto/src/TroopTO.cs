/*
 * A troop entry as a message: a type string, a level and a count under field numbers 1 to 3. All
 * three are optional.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopTO")]
	public class TroopTO : global::ProtoBuf.IExtensible
	{
		public TroopTO() {}

		private string _type = "";
		/// <summary>
		/// With DefaultValue(""), an empty string is not written. A message without field 1 leaves
		/// the string empty rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _level = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes and
		/// 0 is skipped as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		/// <summary>
		/// Keeps fields the contract does not declare, so they survive a read and a rewrite. The
		/// extension object is created on first request only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
