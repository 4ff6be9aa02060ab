/*
 * Describes one queued production item: a required id and an optional queued time.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"ProductionItemTO")]
	public class ProductionItemTO : IExtensible
	{
		public ProductionItemTO() {}
		
		private string _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Zero is the default and is not written, so an explicit 0 and an absent field read back
		/// alike. TwosComplement is a plain varint, so a negative value costs ten bytes.
		/// </summary>
		private long _queuedTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name=@"queuedTime", DataFormat = DataFormat.TwosComplement)]
		public long queuedTime
		{
			get { return _queuedTime; }
			set { _queuedTime = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
