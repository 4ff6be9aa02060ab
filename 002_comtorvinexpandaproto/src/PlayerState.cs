/*
 * Defines the protobuf-net contracts for one player's full state and for a list of such states.
 * PlayerStateTO nests other message types as sub-messages. It holds repeated data in get-only
 * lists, which the serializer fills in place while reading. PlayerStateTOList wraps many
 * PlayerStateTO as repeated field 1 of a single message. Fields are matched on the wire by their
 * ProtoMember tag numbers, not by names or declaration order, so a tag must keep its meaning once
 * data has been written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"PlayerStateTO")]
	public class PlayerStateTO : IExtensible
	{
		public PlayerStateTO() {}
		
		/// <summary>
		/// This is the only member of PlayerStateTO marked required. The optional members instead
		/// carry DefaultValue, so the serializer can skip them while they hold that value.
		/// </summary>
		private ProfileTO _profile;
		[ProtoMember(10, IsRequired = true, Name=@"profile", DataFormat = DataFormat.Default)]
		public ProfileTO profile
		{
			get { return _profile; }
			set { _profile = value; }
		}
		/// <summary>
		/// This is an optional sub-message. A null value writes nothing, and when the field is
		/// absent on read it stays null from its initializer.
		/// </summary>
		private ProfileDataTO _profileData = null;
		[DefaultValue(null)]
		[ProtoMember(11, IsRequired = false, Name=@"profileData", DataFormat = DataFormat.Default)]
		public ProfileDataTO profileData
		{
			get { return _profileData; }
			set { _profileData = value; }
		}
		private WorldTO _world = null;
		[ProtoMember(20, IsRequired = false, Name=@"world", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public WorldTO world
		{
			get { return _world; }
			set { _world = value; }
		}
		/// <summary>
		/// This list is get-only, so the serializer appends decoded items to this same instance.
		/// Callers must clear it or add to it rather than replace it. An empty list writes no
		/// bytes.
		/// </summary>
		private readonly List<BattleResultTO> _battleResults = new List<BattleResultTO>();
		[ProtoMember(30, Name=@"battleResults", DataFormat = DataFormat.Default)]
		public List<BattleResultTO> battleResults
		{
			get { return _battleResults; }
		}

		private readonly List<TroopTO> _troops = new List<TroopTO>();
		[ProtoMember(31, Name=@"troops", DataFormat = DataFormat.Default)]
		public List<TroopTO> troops
		{
			get { return _troops; }
		}

		private readonly List<HeroTO> _heroes = new List<HeroTO>();
		[ProtoMember(32, Name=@"heroes", DataFormat = DataFormat.Default)]
		public List<HeroTO> heroes
		{
			get { return _heroes; }
		}

		private readonly List<HeroBattleAvailabilityTO> _heroBattleAvailabilities = new List<HeroBattleAvailabilityTO>();
		[ProtoMember(33, Name=@"heroBattleAvailabilities", DataFormat = DataFormat.Default)]
		public List<HeroBattleAvailabilityTO> heroBattleAvailabilities
		{
			get { return _heroBattleAvailabilities; }
		}
	  
		private ClanTO _clan = null;
		[DefaultValue(null)]
		[ProtoMember(40, IsRequired = false, Name=@"clan", DataFormat = DataFormat.Default)]
		public ClanTO clan
		{
			get { return _clan; }
			set { _clan = value; }
		}
		private readonly List<TroopDonationTO> _donatedTroops = new List<TroopDonationTO>();
		[ProtoMember(41, Name=@"donatedTroops", DataFormat = DataFormat.Default)]
		public List<TroopDonationTO> donatedTroops
		{
			get { return _donatedTroops; }
		}
		private readonly List<NodeProgressTO> _nodeProgress = new List<NodeProgressTO>();
		[ProtoMember(42, Name=@"nodeProgress", DataFormat = DataFormat.Default)]
		public List<NodeProgressTO> nodeProgress
		{
			get { return _nodeProgress; }
		}

		/// <summary>
		/// The backing field for this property is declared below it. Declaration order has no
		/// effect on serialization, because the tags decide it.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(43, IsRequired = false, Name = @"battleSession", DataFormat = DataFormat.Default)]
		public PlayerRivalTO battleSession
		{
			get { return _battleSession; }
			set { _battleSession = value; }
		}
		private PlayerRivalTO _battleSession = null;
		/// <summary>
		/// These attributes apply to the clanWar property below, not to the _battleSession field
		/// just above.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(44, IsRequired = false, Name=@"clanWar", DataFormat = DataFormat.Default)]
		public ClanWarTO clanWar
		{
			get { return _clanWar; }
			set { _clanWar = value; }
		}
		private ClanWarTO _clanWar = null;

		private readonly List<ContestResultTO> _contestResults = new List<ContestResultTO>();
		[ProtoMember(46, Name=@"contestResults", DataFormat = DataFormat.Default)]
		public List<ContestResultTO> contestResults
		{
			get { return _contestResults; }
		}

		[DefaultValue(null)]
		[ProtoMember(47, IsRequired = false, Name = @"playerTournamentTO", DataFormat = DataFormat.Default)]
		public PlayerTournamentTO playerTournamentTO
		{
			get { return _playerTournamentTO; }
			set { _playerTournamentTO = value; }
		}
		private PlayerTournamentTO _playerTournamentTO = null;
		
		[DefaultValue(null)]
		[ProtoMember(48, IsRequired = false, Name = @"territoryWarTO", DataFormat = DataFormat.Default)]
		public TerritoryWarTO territoryWarTO
		{
			get { return _territoryWarTO; }
			set { _territoryWarTO = value; }
		}
		private TerritoryWarTO _territoryWarTO = null;

		private readonly List<PersonalPerkTO> _personalPerks = new List<PersonalPerkTO>();
		[ProtoMember(49, Name = @"personalPerks", DataFormat = DataFormat.Default)]
		public List<PersonalPerkTO> personalPerks
		{
			get { return _personalPerks; }
		}

		/// <summary>
		/// The initializer and DefaultValue must agree. A value of 1 is not written, and an absent
		/// field reads back as 1. If the initializer became 0 while DefaultValue stayed 1, a stored
		/// 1 would be skipped and read back as 0.
		/// </summary>
		private int _currentPerksVersion = (int)1;
		[DefaultValue(1)]
		[ProtoMember(50, IsRequired = false, Name = @"currentPerksVersion", DataFormat = DataFormat.TwosComplement)]
		public int currentPerksVersion
		{
			get { return _currentPerksVersion; }
			set { _currentPerksVersion = value; }
		}

		/// <summary>
		/// Holds fields whose tags are not declared here. It is created only when
		/// GetExtensionObject is called with createIfMissing true, so unknown fields survive a read
		/// and re-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Each element of this wrapper is written as its own field 1 and appended to playerStates on
	/// read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PlayerStateTOList")]
	public class PlayerStateTOList : IExtensible
	{
		public PlayerStateTOList() {}
		
		private readonly List<PlayerStateTO> _playerStates = new List<PlayerStateTO>();
		[ProtoMember(1, Name=@"playerStates", DataFormat = DataFormat.Default)]
		public List<PlayerStateTO> playerStates
		{
			get { return _playerStates; }
		}
		

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
