/*
 * Reply holding a list of FacebookClideTO entries under tag 1; an empty list writes nothing and
 * reads back as an empty list, never null.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespGetClidesByFacebook")]
	public class RespGetClidesByFacebook : global::ProtoBuf.IExtensible
	{
		public RespGetClidesByFacebook() {}

		/// <summary>
		/// Created with the object and never replaced; deserialisation appends each incoming entry,
		/// so a reused instance keeps its earlier entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.panda.proto.FacebookClideTO> _clides = new global::System.Collections.Generic.List<com.torvinex.panda.proto.FacebookClideTO>();
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each entry becomes its own length-delimited record with key byte (1 &lt;&lt; 3) | 2 =
		/// 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="clides", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.panda.proto.FacebookClideTO> clides
		{
			get { return _clides; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
