/*
 * Holds one entity variation template for protobuf-net as ten optional fields: identifying
 * strings, a level, a replacement prefab name, an owner level requirement, upgrade cost and time,
 * and owner types. Every field starts at the value that matches its DefaultValue, "" or 0, so
 * unset fields take no bytes and read back as those values, never as null. The int fields are
 * plain varints, so each negative value costs ten bytes. Unknown tags are kept in extensionObject,
 * so a newer template survives a round trip through this class.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntityVariationTemplateTo")]
	public class EntityVariationTemplateTo : global::ProtoBuf.IExtensible
	{
		public EntityVariationTemplateTo() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The type is a free-form string, not an enum, so no value is checked when it is read or
		/// written.
		/// </summary>
		private string _type = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// A level of 0 is not written, and it cannot be told apart from a field that was never
		/// sent.
		/// </summary>
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private string _nameKey = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nameKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nameKey
		{
			get { return _nameKey; }
			set { _nameKey = value; }
		}

		private string _replacementPrefab = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replacementPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string replacementPrefab
		{
			get { return _replacementPrefab; }
			set { _replacementPrefab = value; }
		}

		private int _requiredOwnerLevel = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"requiredOwnerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int requiredOwnerLevel
		{
			get { return _requiredOwnerLevel; }
			set { _requiredOwnerLevel = value; }
		}

		/// <summary>
		/// The price and upgradeResource are separate fields, and nothing here requires both to be
		/// set together. A price of 500 encodes as two varint bytes.
		/// </summary>
		private int _upgradePrice = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"upgradePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int upgradePrice
		{
			get { return _upgradePrice; }
			set { _upgradePrice = value; }
		}

		private string _upgradeResource = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upgradeResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradeResource
		{
			get { return _upgradeResource; }
			set { _upgradeResource = value; }
		}

		/// <summary>
		/// An int, so it is capped at 2,147,483,647, and it is left off the wire when it is 0.
		/// </summary>
		private int _upgradeTimeSec = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"upgradeTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int upgradeTimeSec
		{
			get { return _upgradeTimeSec; }
			set { _upgradeTimeSec = value; }
		}

		/// <summary>
		/// Sent as a single string; nothing in this class splits it or parses it.
		/// </summary>
		private string _ownerTypes = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ownerTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ownerTypes
		{
			get { return _ownerTypes; }
			set { _ownerTypes = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
