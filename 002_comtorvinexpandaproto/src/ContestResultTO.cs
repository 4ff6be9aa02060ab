/*
 * Reports one contest result as a protobuf-net message with a required contest id. Optional
 * strings start empty and the flag starts null. Each optional member is skipped on write while it
 * keeps that default.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestResultTO")]
	public class ContestResultTO : global::ProtoBuf.IExtensible
	{
		public ContestResultTO() {}
		
		private string _contestId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string contestId
		{
			get { return _contestId; }
			set { _contestId = value; }
		}
		private string _clanId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanId
		{
			get { return _clanId; }
			set { _clanId = value; }
		}
		private string _clanName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanName
		{
			get { return _clanName; }
			set { _clanName = value; }
		}
		/// <summary>
		/// Written as a length-prefixed nested message only when it is non-null.
		/// </summary>
		private ClanFlagSettingTO _flag = default(ClanFlagSettingTO);
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ClanFlagSettingTO flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		/// <summary>
		/// A score of zero is not written and reads back as zero. A negative score takes ten bytes
		/// in varint form.
		/// </summary>
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Optional string on tag 6, empty by default.
		/// </summary>
		private string _clide = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		private string _playerName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
