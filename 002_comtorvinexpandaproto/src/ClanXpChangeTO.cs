/*
 * Wraps a single required xp integer on tag 1 as a protobuf-net message, with an extension object
 * that keeps unknown tags.
 */
using System;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanXpChangeTO")]
	public class ClanXpChangeTO : global::ProtoBuf.IExtensible
	{
		public ClanXpChangeTO() {}
		
		/// <summary>
		/// Written even when it is zero because it is required. A negative change encodes as a
		/// ten-byte varint.
		/// </summary>
		private int _xp;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xp
		{
			get { return _xp; }
			set { _xp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
