/*
 * A troop template message: a nested entity template plus four tuning numbers, under field numbers
 * 1 to 5. Each field is optional and skipped when it holds its default.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopTemplateTo")]
	public class TroopTemplateTo : global::ProtoBuf.IExtensible
	{
		public TroopTemplateTo() {}

		/// <summary>
		/// Null by default and left null when field 1 is absent, so readers must check it before
		/// use.
		/// </summary>
		private EntityTemplateTo _entityTo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entityTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EntityTemplateTo entityTo
		{
			get { return _entityTo; }
			set { _entityTo = value; }
		}

		private int _isSpell = default(int);
		/// <summary>
		/// Kept as an int rather than a bool. The default 0 is not written to the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSpell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isSpell
		{
			get { return _isSpell; }
			set { _isSpell = value; }
		}

		private int _spaceUsed = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spaceUsed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spaceUsed
		{
			get { return _spaceUsed; }
			set { _spaceUsed = value; }
		}

		private int _trainingTimeSec = default(int);
		/// <summary>
		/// A whole number of seconds. An unset time reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trainingTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trainingTimeSec
		{
			get { return _trainingTimeSec; }
			set { _trainingTimeSec = value; }
		}

		private float _knockbackMultiplier = default(float);
		/// <summary>
		/// FixedSize writes the float as four bytes instead of a varint. 0.0 equals the
		/// DefaultValue and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"knockbackMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float knockbackMultiplier
		{
			get { return _knockbackMultiplier; }
			set { _knockbackMultiplier = value; }
		}

		/// <summary>
		/// Fields the contract does not declare are kept here and written back on the next
		/// serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
