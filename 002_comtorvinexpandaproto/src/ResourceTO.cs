/*
 * Holds one resource entry, a resource type paired with an amount, as a protobuf-net message;
 * other messages here embed it, such as the resourceTaken member of the war chest donation reply.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResourceTO")]
	public class ResourceTO : global::ProtoBuf.IExtensible
	{
		public ResourceTO() {}
		
		private com.torvinex.panda.proto.ResourceTypeTO _resourceType;
		private int _amount = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Required, so tag 1 is always written: key byte (1 &lt;&lt; 3) | 0 = 0x08, then the
		/// enum's numeric value as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="resourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.panda.proto.ResourceTypeTO resourceType
		{
			get { return _resourceType; }
			set { _resourceType = value; }
		}
		/// <summary>
		/// Left off the wire while 0 and read back as 0 when absent; 300 encodes as key 0x10 then
		/// bytes 0xAC 0x02, while a negative amount takes ten bytes under this format.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		/// <summary>
		/// Creates the unknown-field store on demand so unrecognised tags survive a read and write
		/// round trip; with createIfMissing false it returns the existing store, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
