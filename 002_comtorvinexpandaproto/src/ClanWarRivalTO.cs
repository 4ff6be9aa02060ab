/*
 * Holds one clan's side of a clan war as a protobuf-net message. protobuf-net reads and writes
 * each annotated property under its tag number. Nested flag-setting and chest messages go inside
 * this one only when they are non-null. Tags this class does not declare are kept in the extension
 * object, so they survive being read and written again.
 */
using System;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWarRivalTO")]
	public class ClanWarRivalTO : global::ProtoBuf.IExtensible
	{
		public ClanWarRivalTO() {}
		
		/// <summary>
		/// Required tag 1 with no initializer, so a new instance holds null here. The optional
		/// strings below start empty instead.
		/// </summary>
		private string _clanId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanId
		{
			get { return _clanId; }
			set { _clanId = value; }
		}
		private int _warPoints;
		/// <summary>
		/// Required, so it is written even when it is zero. TwosComplement is plain varint
		/// encoding, in which a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"warPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int warPoints
		{
			get { return _warPoints; }
			set { _warPoints = value; }
		}
		private int _startTrophies = default(int);
		/// <summary>
		/// Optional with a default of 0, so protobuf-net does not write 0. A message without tag 3
		/// leaves the field at 0, which means a sent 0 and a missing value read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int startTrophies
		{
			get { return _startTrophies; }
			set { _startTrophies = value; }
		}
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private ClanFlagSettingTO _clanFlagSetting = default(ClanFlagSettingTO);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clanFlagSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public ClanFlagSettingTO clanFlagSetting
		{
			get { return _clanFlagSetting; }
			set { _clanFlagSetting = value; }
		}
		private int _premiumPrize = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"premiumPrize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.Obsolete]
		public int premiumPrize
		{
			get { return _premiumPrize; }
			set { _premiumPrize = value; }
		}
		private string _clanName;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"clanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clanName
		{
			get { return _clanName; }
			set { _clanName = value; }
		}
		/// <summary>
		/// The list is get-only, so protobuf-net adds each decoded tag 8 entry to this instance.
		/// Reading into an object that already holds weapons appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ActiveWarWeaponTO> _placedWeapons = new global::System.Collections.Generic.List<ActiveWarWeaponTO>();
		[global::ProtoBuf.ProtoMember(8, Name=@"placedWeapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ActiveWarWeaponTO> placedWeapons
		{
			get { return _placedWeapons; }
		}
  
		private WarChestTO _chestInWar = default(WarChestTO);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chestInWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public WarChestTO chestInWar
		{
			get { return _chestInWar; }
			set { _chestInWar = value; }
		}
		private string _lastPointsUpdateTime = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastPointsUpdateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lastPointsUpdateTime
		{
			get { return _lastPointsUpdateTime; }
			set { _lastPointsUpdateTime = value; }
		}
		/// <summary>
		/// Receives fields with unknown tags. GetExtensionObject creates it lazily only when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
