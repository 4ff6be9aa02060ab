/*
 * Models a protobuf reply made of a required integer id, type and status enums, error fields, a
 * shard number, a list of feature names, optional notifications, and many optional reply bodies
 * with tags from 101 to 10012. protobuf-net writes only members that differ from their defaults:
 * null bodies, zero numbers, empty strings and the Unknown enum values are left out. id is marked
 * required and is written even when it is 0. On read, absent members keep their field
 * initializers, so a caller checks a body for null before using it. The bodies are independent of
 * each other: the serializer writes every non-null one, and nothing in this class links type to
 * which body is set.
 */
namespace com.torvinex.panda.proto
{
	/// <summary>
	/// The reply to a BaseReq: same id and type, a status, and the resp* member whose tag matches the request's req* member.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseResp")]
	public class BaseResp : global::ProtoBuf.IExtensible
	{
		public BaseResp() {}

		/// <summary>
		/// Required and without a DefaultValue, so tag 1 is written for every instance, id 0
		/// included. Per the summary it carries the request's id so the caller can pair reply and
		/// request.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Starts as UnknownReqRepType, which is also the DefaultValue. A reply with that type
		/// sends no tag 2, and the reader gets the same value back from the initializer.
		/// </summary>
		private ReqRepType _type = ReqRepType.UnknownReqRepType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ReqRepType.UnknownReqRepType)]
		public ReqRepType type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Same rule as type: UnknownReqRepStatus is never written, so a status left unset cannot
		/// be told apart from one set to it on purpose.
		/// </summary>
		private ReqRepStatus _status = ReqRepStatus.UnknownReqRepStatus;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ReqRepStatus.UnknownReqRepStatus)]
		public ReqRepStatus status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// TwosComplement writes a negative code as a ten-byte varint. For example, -1 costs one
		/// key byte plus ten value bytes, while 0 is not sent at all.
		/// </summary>
		private int _errorCode = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Starts as "" and is omitted while empty, so readers see "" and not null when the server
		/// sends no message.
		/// </summary>
		private string _errorMessage = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string errorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// Same encoding as the header's shard. 0 is omitted and reads back as 0 whether or not the
		/// server sent it.
		/// </summary>
		private int _shard = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shard
		{
			get { return _shard; }
			set { _shard = value; }
		}

		/// <summary>
		/// Readonly and without a setter, so the serializer fills this same list in place, adding
		/// one entry for each tag-7 string it reads. It is never null, and an empty list writes
		/// nothing. Strings cannot be packed, so each name carries its own key and length prefix.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _featuresUnderMaintenance = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(7, Name=@"featuresUnderMaintenance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> featuresUnderMaintenance
		{
			get { return _featuresUnderMaintenance; }
		}

		/// <summary>
		/// A nested message: null means absent and writes no tag 8, and a reply without tag 8
		/// leaves this null.
		/// </summary>
		private NotificationsTO _notifications = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"notifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NotificationsTO notifications
		{
			get { return _notifications; }
			set { _notifications = value; }
		}

		/// <summary>
		/// Reply bodies start at tag 101. A tag from 16 to 2047 takes a two-byte key: for 101, (101
		/// &lt;&lt; 3) | 2 = 810, which needs two varint bytes. So every body here costs at least
		/// two key bytes plus its length prefix.
		/// </summary>
		private RespAuditChange _respAuditChange = null;
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"respAuditChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAuditChange respAuditChange
		{
			get { return _respAuditChange; }
			set { _respAuditChange = value; }
		}

		/// <summary>
		/// Like every body below, setting this to null clears it and stops tag 102 from being
		/// written.
		/// </summary>
		private RespLogin _respLogin = null;
		[global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"respLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespLogin respLogin
		{
			get { return _respLogin; }
			set { _respLogin = value; }
		}

		/// <summary>
		/// After reading, null here means tag 103 was not in the bytes, because nothing else in the
		/// class assigns it.
		/// </summary>
		private RespSyncProfile _respSyncProfile = null;
		[global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"respSyncProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespSyncProfile respSyncProfile
		{
			get { return _respSyncProfile; }
			set { _respSyncProfile = value; }
		}

		private RespGetProfile _respGetProfile = null;
		[global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"respGetProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetProfile respGetProfile
		{
			get { return _respGetProfile; }
			set { _respGetProfile = value; }
		}

		private RespGetNotifications _respGetNotifications = null;
		[global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"respGetNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetNotifications respGetNotifications
		{
			get { return _respGetNotifications; }
			set { _respGetNotifications = value; }
		}

		/// <summary>
		/// Tags need not be consecutive, and this one is 108 after 105. protobuf-net matches
		/// members by tag, so the order in which properties are declared does not affect reading.
		/// </summary>
		private RespGetFriends _respGetFriends = null;
		[global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"respGetFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetFriends respGetFriends
		{
			get { return _respGetFriends; }
			set { _respGetFriends = value; }
		}

		/// <summary>
		/// A body whose own members are all at their defaults is still written as tag 109 with
		/// length 0. It reads back as a non-null empty instance, which is not the same as null.
		/// </summary>
		private RespGetClidesByFacebook _respGetClidesByFacebook = null;
		[global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"respGetClidesByFacebook", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetClidesByFacebook respGetClidesByFacebook
		{
			get { return _respGetClidesByFacebook; }
			set { _respGetClidesByFacebook = value; }
		}

		private RespSaveFullName _respSaveFullName = null;
		[global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"respSaveFullName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespSaveFullName respSaveFullName
		{
			get { return _respSaveFullName; }
			set { _respSaveFullName = value; }
		}

		private RespSetLocaleConfig _respSetLocaleConfig = null;
		[global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"respSetLocaleConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespSetLocaleConfig respSetLocaleConfig
		{
			get { return _respSetLocaleConfig; }
			set { _respSetLocaleConfig = value; }
		}

		/// <summary>
		/// protobuf-net writes members in ascending tag order, so tag 112 is emitted after every
		/// lower-numbered member and before all tags from 301 up.
		/// </summary>
		private RespAllInOneLogin _respAllInOneLogin = null;
		[global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"respAllInOneLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAllInOneLogin respAllInOneLogin
		{
			get { return _respAllInOneLogin; }
			set { _respAllInOneLogin = value; }
		}

		/// <summary>
		/// Begins the tags from 301 to 320. Each is read on its own, so one reply can carry any mix
		/// of them.
		/// </summary>
		private RespPlayersToAttack _respPlayersToAttack = null;
		[global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"respPlayersToAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespPlayersToAttack respPlayersToAttack
		{
			get { return _respPlayersToAttack; }
			set { _respPlayersToAttack = value; }
		}

		private RespGetLeaderboard _respGetLeaderboard = null;
		[global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"respGetLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetLeaderboard respGetLeaderboard
		{
			get { return _respGetLeaderboard; }
			set { _respGetLeaderboard = value; }
		}

		private RespGetClanLeaderboard _respGetClanLeaderboard = null;
		[global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"respGetClanLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetClanLeaderboard respGetClanLeaderboard
		{
			get { return _respGetClanLeaderboard; }
			set { _respGetClanLeaderboard = value; }
		}

		private RespAttackPlayer _respAttackPlayer = null;
		[global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"respAttackPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAttackPlayer respAttackPlayer
		{
			get { return _respAttackPlayer; }
			set { _respAttackPlayer = value; }
		}

		private RespGetBattleReplay _respGetBattleReplay = null;
		[global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"respGetBattleReplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetBattleReplay respGetBattleReplay
		{
			get { return _respGetBattleReplay; }
			set { _respGetBattleReplay = value; }
		}

		private RespGetContestLeaderboard _respGetContestLeaderboard = null;
		[global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"respGetContestLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetContestLeaderboard respGetContestLeaderboard
		{
			get { return _respGetContestLeaderboard; }
			set { _respGetContestLeaderboard = value; }
		}

		private RespEnrollContest _respEnrollContest = null;
		[global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"respEnrollContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespEnrollContest respEnrollContest
		{
			get { return _respEnrollContest; }
			set { _respEnrollContest = value; }
		}

		private RespEnrollTournament _respEnrollTournament = null;
		[global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"respEnrollTournament", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespEnrollTournament respEnrollTournament
		{
			get { return _respEnrollTournament; }
			set { _respEnrollTournament = value; }
		}

		private RespGetTournamentRoom _respGetTournamentRoom = null;
		[global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"respGetTournamentRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetTournamentRoom respGetTournamentRoom
		{
			get { return _respGetTournamentRoom; }
			set { _respGetTournamentRoom = value; }
		}

		private RespGetTournamentLeaderboard _respGetTournamentLeaderboard = null;
		[global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"respGetTournamentLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetTournamentLeaderboard respGetTournamentLeaderboard
		{
			get { return _respGetTournamentLeaderboard; }
			set { _respGetTournamentLeaderboard = value; }
		}

		private RespGetTerritoryWarLeaderboard _respGetTerritoryWarLeaderboard = null;
		[global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"respGetTerritoryWarLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetTerritoryWarLeaderboard respGetTerritoryWarLeaderboard
		{
			get { return _respGetTerritoryWarLeaderboard; }
			set { _respGetTerritoryWarLeaderboard = value; }
		}

		private RespGetTerritoryWarNodes _respGetTerritoryWarNodes = null;
		[global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"respGetTerritoryWarNodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetTerritoryWarNodes respGetTerritoryWarNodes
		{
			get { return _respGetTerritoryWarNodes; }
			set { _respGetTerritoryWarNodes = value; }
		}

		/// <summary>
		/// If tag 315 occurs twice in one input, protobuf-net merges the second sub-message into
		/// the first instance instead of replacing it, as protobuf does for embedded messages.
		/// </summary>
		private RespGetLeagueRoom _respGetLeagueRoom = null;
		[global::ProtoBuf.ProtoMember(315, IsRequired = false, Name=@"respGetLeagueRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetLeagueRoom respGetLeagueRoom
		{
			get { return _respGetLeagueRoom; }
			set { _respGetLeagueRoom = value; }
		}

		private RespEnrollLeague _respEnrollLeague = null;
		[global::ProtoBuf.ProtoMember(316, IsRequired = false, Name=@"respEnrollLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespEnrollLeague respEnrollLeague
		{
			get { return _respEnrollLeague; }
			set { _respEnrollLeague = value; }
		}

		private RespGetClanTournamentLeaderboard _respGetClanTournamentLeaderboard = null;
		[global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"respGetClanTournamentLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetClanTournamentLeaderboard respGetClanTournamentLeaderboard
		{
			get { return _respGetClanTournamentLeaderboard; }
			set { _respGetClanTournamentLeaderboard = value; }
		}

		/// <summary>
		/// Still a two-byte key: (318 &lt;&lt; 3) | 2 = 2546, and key size grows only past tag
		/// 2047.
		/// </summary>
		private RespClaimGacha _respClaimGacha = null;
		[global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"respClaimGacha", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespClaimGacha respClaimGacha
		{
			get { return _respClaimGacha; }
			set { _respClaimGacha = value; }
		}

		private RespGetClanTournamentLeaderBoardPosition _respGetClanTournamentLeaderBoardPosition = null;
		[global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"respGetClanTournamentLeaderBoardPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetClanTournamentLeaderBoardPosition respGetClanTournamentLeaderBoardPosition
		{
			get { return _respGetClanTournamentLeaderBoardPosition; }
			set { _respGetClanTournamentLeaderBoardPosition = value; }
		}

		private RespClearPersonalPerks _respClearPersonalPerks = null;
		[global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"respClearPersonalPerks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespClearPersonalPerks respClearPersonalPerks
		{
			get { return _respClearPersonalPerks; }
			set { _respClearPersonalPerks = value; }
		}

		/// <summary>
		/// Begins the tags from 401 to 413. Their key cost and null handling are the same as for
		/// the bodies above.
		/// </summary>
		private RespGetClan _respGetClan = null;
		[global::ProtoBuf.ProtoMember(401, IsRequired = false, Name=@"respGetClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetClan respGetClan
		{
			get { return _respGetClan; }
			set { _respGetClan = value; }
		}

		private RespLeaveClan _respLeaveClan = null;
		[global::ProtoBuf.ProtoMember(403, IsRequired = false, Name=@"respLeaveClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespLeaveClan respLeaveClan
		{
			get { return _respLeaveClan; }
			set { _respLeaveClan = value; }
		}

		private RespCreateClan _respCreateClan = null;
		[global::ProtoBuf.ProtoMember(406, IsRequired = false, Name=@"respCreateClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespCreateClan respCreateClan
		{
			get { return _respCreateClan; }
			set { _respCreateClan = value; }
		}

		private RespSearchClan _respSearchClan = null;
		[global::ProtoBuf.ProtoMember(408, IsRequired = false, Name=@"respSearchClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespSearchClan respSearchClan
		{
			get { return _respSearchClan; }
			set { _respSearchClan = value; }
		}

		private RespGetFriendClans _respGetFriendClans = null;
		[global::ProtoBuf.ProtoMember(409, IsRequired = false, Name=@"respGetFriendClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetFriendClans respGetFriendClans
		{
			get { return _respGetFriendClans; }
			set { _respGetFriendClans = value; }
		}

		private RespRecommendClan _respRecommendClan = null;
		[global::ProtoBuf.ProtoMember(410, IsRequired = false, Name=@"respRecommendClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespRecommendClan respRecommendClan
		{
			get { return _respRecommendClan; }
			set { _respRecommendClan = value; }
		}

		/// <summary>
		/// Merging bytes into an existing BaseResp overwrites only the members present in those
		/// bytes. A body already set stays set unless the new bytes carry its tag.
		/// </summary>
		private RespDonateTroop _respDonateTroop = null;
		[global::ProtoBuf.ProtoMember(411, IsRequired = false, Name=@"respDonateTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDonateTroop respDonateTroop
		{
			get { return _respDonateTroop; }
			set { _respDonateTroop = value; }
		}

		private RespDonateWarChest _respDonateWarChest = null;
		[global::ProtoBuf.ProtoMember(412, IsRequired = false, Name=@"respDonateWarChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDonateWarChest respDonateWarChest
		{
			get { return _respDonateWarChest; }
			set { _respDonateWarChest = value; }
		}

		private RespPlaceWarWeapon _respPlaceWarWeapon = null;
		[global::ProtoBuf.ProtoMember(413, IsRequired = false, Name=@"respPlaceWarWeapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespPlaceWarWeapon respPlaceWarWeapon
		{
			get { return _respPlaceWarWeapon; }
			set { _respPlaceWarWeapon = value; }
		}

		private RespGetNodeProgress _respGetNodeProgress = null;
		[global::ProtoBuf.ProtoMember(500, IsRequired = false, Name=@"respGetNodeProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetNodeProgress respGetNodeProgress
		{
			get { return _respGetNodeProgress; }
			set { _respGetNodeProgress = value; }
		}

		private RespGetNodeWorld _respGetNodeWorld = null;
		[global::ProtoBuf.ProtoMember(501, IsRequired = false, Name=@"respGetNodeWorld", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetNodeWorld respGetNodeWorld
		{
			get { return _respGetNodeWorld; }
			set { _respGetNodeWorld = value; }
		}

		/// <summary>
		/// Tag 700 gives (700 &lt;&lt; 3) | 2 = 5602, still two varint bytes.
		/// </summary>
		private RespValidateReceipt _respValidateReceipt = null;
		[global::ProtoBuf.ProtoMember(700, IsRequired = false, Name=@"respValidateReceipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespValidateReceipt respValidateReceipt
		{
			get { return _respValidateReceipt; }
			set { _respValidateReceipt = value; }
		}

		private RespGetNewsFeed _respGetNewsFeed = null;
		[global::ProtoBuf.ProtoMember(750, IsRequired = false, Name=@"respGetNewsFeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetNewsFeed respGetNewsFeed
		{
			get { return _respGetNewsFeed; }
			set { _respGetNewsFeed = value; }
		}

		private RespAttachFacebook _respAttachFacebook = null;
		[global::ProtoBuf.ProtoMember(800, IsRequired = false, Name=@"respAttachFacebook", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAttachFacebook respAttachFacebook
		{
			get { return _respAttachFacebook; }
			set { _respAttachFacebook = value; }
		}

		private RespAttachGameCenter _respAttachGameCenter = null;
		[global::ProtoBuf.ProtoMember(802, IsRequired = false, Name=@"respAttachGameCenter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAttachGameCenter respAttachGameCenter
		{
			get { return _respAttachGameCenter; }
			set { _respAttachGameCenter = value; }
		}

		private RespGetIdentity _respGetIdentity = null;
		[global::ProtoBuf.ProtoMember(804, IsRequired = false, Name=@"respGetIdentity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespGetIdentity respGetIdentity
		{
			get { return _respGetIdentity; }
			set { _respGetIdentity = value; }
		}

		/// <summary>
		/// The wire carries tag 806, not this property name. Renaming the property leaves the bytes
		/// unchanged, while changing the tag means readers on the other side no longer find it.
		/// </summary>
		private RespAttachDeviceCintaToken _respAttachDeviceCintaToken = null;
		[global::ProtoBuf.ProtoMember(806, IsRequired = false, Name=@"respAttachDeviceCintaToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAttachDeviceCintaToken respAttachDeviceCintaToken
		{
			get { return _respAttachDeviceCintaToken; }
			set { _respAttachDeviceCintaToken = value; }
		}

		private RespAttachGooglePlay _respAttachGooglePlay = null;
		[global::ProtoBuf.ProtoMember(807, IsRequired = false, Name=@"respAttachGooglePlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespAttachGooglePlay respAttachGooglePlay
		{
			get { return _respAttachGooglePlay; }
			set { _respAttachGooglePlay = value; }
		}

		/// <summary>
		/// Tags from 10002 up take three-byte keys: (10002 &lt;&lt; 3) | 2 = 80018, which is above
		/// 16383 and so needs a third varint byte.
		/// </summary>
		private RespDebugGameContent _respDebugGameContent = null;
		[global::ProtoBuf.ProtoMember(10002, IsRequired = false, Name=@"respDebugGameContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugGameContent respDebugGameContent
		{
			get { return _respDebugGameContent; }
			set { _respDebugGameContent = value; }
		}

		private RespDebugAddNotification _respDebugAddNotification = null;
		[global::ProtoBuf.ProtoMember(10005, IsRequired = false, Name=@"respDebugAddNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugAddNotification respDebugAddNotification
		{
			get { return _respDebugAddNotification; }
			set { _respDebugAddNotification = value; }
		}

		private RespDebugEndClanWar _respDebugEndClanWar = null;
		[global::ProtoBuf.ProtoMember(10006, IsRequired = false, Name=@"respDebugEndClanWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugEndClanWar respDebugEndClanWar
		{
			get { return _respDebugEndClanWar; }
			set { _respDebugEndClanWar = value; }
		}

		private RespDebugAttackPlayer _respDebugAttackPlayer = null;
		[global::ProtoBuf.ProtoMember(10010, IsRequired = false, Name=@"respDebugAttackPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugAttackPlayer respDebugAttackPlayer
		{
			get { return _respDebugAttackPlayer; }
			set { _respDebugAttackPlayer = value; }
		}

		private RespDebugGiveBonusBundle _respDebugGiveBonusBundle = null;
		[global::ProtoBuf.ProtoMember(10011, IsRequired = false, Name=@"respDebugGiveBonusBundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugGiveBonusBundle respDebugGiveBonusBundle
		{
			get { return _respDebugGiveBonusBundle; }
			set { _respDebugGiveBonusBundle = value; }
		}

		/// <summary>
		/// The highest tag in the class is 10012. It is well below the protobuf ceiling of 2^29 - 1
		/// and outside the reserved 19000 to 19999 range.
		/// </summary>
		private RespDebugStartClanWar _respDebugStartClanWar = null;
		[global::ProtoBuf.ProtoMember(10012, IsRequired = false, Name=@"respDebugStartClanWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RespDebugStartClanWar respDebugStartClanWar
		{
			get { return _respDebugStartClanWar; }
			set { _respDebugStartClanWar = value; }
		}

		/// <summary>
		/// Created on demand by GetExtensionObject when createIfMissing is true. protobuf-net
		/// stores tags it does not recognise here on read and writes them back on the next
		/// serialize. So a reply passed through unchanged keeps bodies not declared in this class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
