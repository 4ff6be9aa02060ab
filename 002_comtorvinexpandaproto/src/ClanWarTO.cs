/*
 * Describes one clan war as a protobuf-net message. It holds the rival sides, required start and
 * end times and status, and optional reward and territory-war details. Each ClanWarRivalTO is
 * written as a nested message under tag 1, so the whole war travels as one message.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWarTO")]
	public class ClanWarTO : global::ProtoBuf.IExtensible
	{
		public ClanWarTO() {}
		
		/// <summary>
		/// Each rival is a separate tag 1 entry in list order. Deserializing into an existing
		/// instance appends to the rivals it already has.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ClanWarRivalTO> _rivals = new global::System.Collections.Generic.List<ClanWarRivalTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"rivals", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ClanWarRivalTO> rivals
		{
			get { return _rivals; }
		}
  
		/// <summary>
		/// Required 64-bit varint. The code sets no unit and does not check it against endtime.
		/// </summary>
		private long _starttime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long starttime
		{
			get { return _starttime; }
			set { _starttime = value; }
		}
		private long _endtime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endtime
		{
			get { return _endtime; }
			set { _endtime = value; }
		}
		/// <summary>
		/// The enum is written as its integer value in varint form. The field starts at the enum's
		/// zero value.
		/// </summary>
		private ClanWarStatusTO _clanwarStatus;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"clanwarStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ClanWarStatusTO clanwarStatus
		{
			get { return _clanwarStatus; }
			set { _clanwarStatus = value; }
		}
		/// <summary>
		/// Only true is written, since false matches the declared default and is skipped.
		/// </summary>
		private bool _rewarded = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool rewarded
		{
			get { return _rewarded; }
			set { _rewarded = value; }
		}
		private string _warId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"warId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string warId
		{
			get { return _warId; }
			set { _warId = value; }
		}
		private string _territoryWarTemplateId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"territoryWarTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string territoryWarTemplateId
		{
			get { return _territoryWarTemplateId; }
			set { _territoryWarTemplateId = value; }
		}
		private bool _isTerritoryWar = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isTerritoryWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isTerritoryWar
		{
			get { return _isTerritoryWar; }
			set { _isTerritoryWar = value; }
		}
		/// <summary>
		/// FixedSize stores the float in four bytes. A multiplier of 0 is skipped and reads back as
		/// 0.
		/// </summary>
		private float _rewardMultiplier = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rewardMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float rewardMultiplier
		{
			get { return _rewardMultiplier; }
			set { _rewardMultiplier = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
