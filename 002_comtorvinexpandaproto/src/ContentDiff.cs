/*
 * Describes one content change as a protobuf-net message with a required group string. Every other
 * member is optional and is left out of the output while it holds its default. A minimal diff
 * therefore carries only its group.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContentDiff")]
	public class ContentDiff : global::ProtoBuf.IExtensible
	{
		public ContentDiff() {}
		
		/// <summary>
		/// Zero start and end times are skipped on write, so a reader cannot tell a zero time from
		/// an unset one.
		/// </summary>
		private long _startTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// Required tag 3 with no initializer, so it is null until set. It is the only required
		/// member of this message.
		/// </summary>
		private string _group;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string group
		{
			get { return _group; }
			set { _group = value; }
		}
		private string _refId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		private string _key = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		/// <summary>
		/// Like key and tags, this is a raw string, and any structure inside it is left to the
		/// caller.
		/// </summary>
		private string _value = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
		private string _tags = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string tags
		{
			get { return _tags; }
			set { _tags = value; }
		}
		/// <summary>
		/// Sits on tag 8, after the other fields, and defaults to an empty string.
		/// </summary>
		private string _id = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
