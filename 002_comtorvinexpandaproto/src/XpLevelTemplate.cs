namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XpLevelTemplate")]
	public class XpLevelTemplate : global::ProtoBuf.IExtensible
	{
		public XpLevelTemplate() {}

		/// <summary>
		/// One row of an XP table: the level and the XP it requires, as optional ints 1 and 2. Both
		/// read as 0 when absent.
		/// </summary>
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// A value of 0 is not written, so a level with no requirement and one whose field was
		/// dropped look the same.
		/// </summary>
		private int _xpRequired = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xpRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xpRequired
		{
			get { return _xpRequired; }
			set { _xpRequired = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
