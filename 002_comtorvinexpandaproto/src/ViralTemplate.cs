/*
 * A display template message with five optional fields: an id, a sort order, a sprite name and two
 * key strings. The strings read as "" and the sort order as 0 when absent.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ViralTemplate")]
	public class ViralTemplate : global::ProtoBuf.IExtensible
	{
		public ViralTemplate() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The default 0 is not written, so an entry that gives no sort order sorts as 0 alongside
		/// any entry set to 0.
		/// </summary>
		private int _sortOrder = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sortOrder
		{
			get { return _sortOrder; }
			set { _sortOrder = value; }
		}

		/// <summary>
		/// All four strings start as "" rather than null. Any of them left empty is omitted from
		/// the serialized message.
		/// </summary>
		private string _spriteName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spriteName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string spriteName
		{
			get { return _spriteName; }
			set { _spriteName = value; }
		}

		private string _descKey = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"descKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string descKey
		{
			get { return _descKey; }
			set { _descKey = value; }
		}

		private string _buttonKey = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buttonKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string buttonKey
		{
			get { return _buttonKey; }
			set { _buttonKey = value; }
		}

		/// <summary>
		/// Fields beyond the five declared ones are kept here and reserialized unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
