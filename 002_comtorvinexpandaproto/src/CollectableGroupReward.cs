/*
 * Describes one reward tied to a collectable group as a protobuf-net message with a required id.
 * Each optional member that equals its default, an empty string or zero, is omitted on write and
 * restored to that default on read.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectableGroupReward")]
	public class CollectableGroupReward : global::ProtoBuf.IExtensible
	{
		public CollectableGroupReward() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// rewardType, like reward below it, is a free string whose contents the message does not
		/// restrict.
		/// </summary>
		private string _rewardType = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
		/// <summary>
		/// A threshold of zero cannot be told apart on the wire from one that was never sent.
		/// </summary>
		private int _minHonorRequired = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minHonorRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minHonorRequired
		{
			get { return _minHonorRequired; }
			set { _minHonorRequired = value; }
		}
		private string _reward = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// A float, so fractional days are allowed. For example, 0.5 is stored in four fixed bytes
		/// and reads back as exactly 0.5.
		/// </summary>
		private float _timerDays = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timerDays", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float timerDays
		{
			get { return _timerDays; }
			set { _timerDays = value; }
		}
		private string _key = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		private string _baseSprite = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"baseSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string baseSprite
		{
			get { return _baseSprite; }
			set { _baseSprite = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
