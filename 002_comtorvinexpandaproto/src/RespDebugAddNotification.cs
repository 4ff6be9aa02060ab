/*
 * Reply to a debug notification request, returning one required timestamp string.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespDebugAddNotification")]
	public class RespDebugAddNotification : global::ProtoBuf.IExtensible
	{
		public RespDebugAddNotification() {}
		
		/// <summary>
		/// Held as text rather than a number; it starts null until set and, being required, has no
		/// "" default to fall back on.
		/// </summary>
		private string _timestamp;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
