/*
 * Pairs a unit id with a variation id as two optional string fields, 1 and 2. Both read as empty
 * strings, never null, when absent from the wire.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopWithVariationTO")]
	public class TroopWithVariationTO : global::ProtoBuf.IExtensible
	{
		public TroopWithVariationTO() {}

		/// <summary>
		/// An empty id is not written, so "" and a missing field cannot be told apart after a round
		/// trip.
		/// </summary>
		private string _unitId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string unitId
		{
			get { return _unitId; }
			set { _unitId = value; }
		}

		private string _variationId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"variationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string variationId
		{
			get { return _variationId; }
			set { _variationId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
