/*
 * A reply message carrying a single optional attachedName string under tag 1, plus the usual store
 * for unrecognised fields.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RespAttachGameCenter")]
	public class RespAttachGameCenter : global::ProtoBuf.IExtensible
	{
		public RespAttachGameCenter() {}
		
		/// <summary>
		/// Starts as "" rather than null, and the serialiser omits it while it equals "", so a
		/// receiver that gets no tag 1 also reads "".
		/// </summary>
		private string _attachedName = "";
		private global::ProtoBuf.IExtension extensionObject;
		[global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="attachedName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attachedName
		{
			get { return _attachedName; }
			set { _attachedName = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
