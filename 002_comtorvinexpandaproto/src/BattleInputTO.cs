/*
 * Defines one battle input message for protobuf-net: a type tag plus up to seven optional payload
 * messages, one for each kind of input. The class does not link type to the payload fields, so a
 * reader chooses which payload to use from type. Each BattleInputTypeTO member n matches by name
 * the payload with field number n+1: for example, ADD_UNIT = 1 matches addUnit, which is tag 2.
 * Unknown fields are kept in extensionObject, so a round trip does not drop them.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInputTO")]
	public class BattleInputTO : global::ProtoBuf.IExtensible
	{
		public BattleInputTO() {}

		/// <summary>
		/// Starts at UnknownBattleInputType (0), which also matches DefaultValue, so protobuf-net
		/// leaves it off the wire. A message that lacks field 1 reads back as
		/// UnknownBattleInputType rather than failing. It is written as a plain varint, so ADD_UNIT
		/// takes one byte after its tag.
		/// </summary>
		private BattleInputTypeTO _type = BattleInputTypeTO.UnknownBattleInputType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BattleInputTypeTO.UnknownBattleInputType)]
		public BattleInputTypeTO type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Every payload starts as null, and protobuf-net writes only the ones that are non-null,
		/// so an unset payload costs no bytes and reads back as null.
		/// </summary>
		private AddUnitTO _addUnit = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AddUnitTO addUnit
		{
			get { return _addUnit; }
			set { _addUnit = value; }
		}

		private AddHeroTO _addHero = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AddHeroTO addHero
		{
			get { return _addHero; }
			set { _addHero = value; }
		}

		private AddDonatedUnitsTO _addDonatedUnits = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addDonatedUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AddDonatedUnitsTO addDonatedUnits
		{
			get { return _addDonatedUnits; }
			set { _addDonatedUnits = value; }
		}

		private AddBonusUnitsTO _addBonusUnits = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"addBonusUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AddBonusUnitsTO addBonusUnits
		{
			get { return _addBonusUnits; }
			set { _addBonusUnits = value; }
		}

		private SelectCollectableTO _selectCollectable = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"selectCollectable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SelectCollectableTO selectCollectable
		{
			get { return _selectCollectable; }
			set { _selectCollectable = value; }
		}

		private EndBattleTO _endBattle = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndBattleTO endBattle
		{
			get { return _endBattle; }
			set { _endBattle = value; }
		}

		private BattleIntervalInputTO _intervalInput = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"intervalInput", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BattleIntervalInputTO intervalInput
		{
			get { return _intervalInput; }
			set { _intervalInput = value; }
		}

		/// <summary>
		/// Holds fields whose numbers this class does not declare, and protobuf-net creates it only
		/// when asked with createIfMissing true. Tags outside 1 to 8 therefore survive a
		/// deserialize and reserialize, even though no property exposes them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
