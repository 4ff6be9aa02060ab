/*
 * Defines the request envelope that protobuf-net reads and writes for one client-to-server
 * message. Fields 1 to 14 form a shared header: an id, a ReqRepType tag, and session and version
 * strings, timestamps and a flag. These are followed by nullable sub-request members grouped by
 * field-number range: 101+, 301+, 401+, 500+, 700, 750, 800+ and 10001+. Each sub-request is sent
 * only when its property is non-null. The class holds no logic beyond plain get/set pairs. Any
 * fields on the wire that it does not declare are kept in the extension object at the end, so they
 * can be written back out.
 */
namespace com.torvinex.panda.proto {
	/// <summary>
	/// The contract Name fixes the message name that protobuf-net uses when it describes this type
	/// as a schema. Renaming the C# class does not change it, and the wire bytes carry only field
	/// numbers, never this name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BaseReq")]
	public class BaseReq : global::ProtoBuf.IExtensible {
	  /// <summary>
	  /// The parameterless constructor lets protobuf-net create instances while reading. Every
	  /// default comes from the field initializers below, so these run before any wire data is
	  /// applied.
	  /// </summary>
	  public BaseReq() {}
	  
	  /// <summary>
	  /// Field 1 is the only member marked IsRequired, so protobuf-net writes it even when it is 0;
	  /// all other scalars here are skipped at their defaults. With TwosComplement it is a plain
	  /// varint. For example, 300 encodes as tag 0x08 followed by 0xAC 0x02, while any negative id
	  /// takes ten bytes because it is sign-extended to 64 bits.
	  /// </summary>
	  private int _id;
	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public int id {
	    get { return _id; }
	    set { _id = value; }
	  }

	  /// <summary>
	  /// The initializer must stay equal to the DefaultValue attribute beside it. protobuf-net
	  /// omits a value equal to the attribute's default, and the reader then keeps whatever the
	  /// initializer set. If the two differed, an explicit UnknownReqRepType would arrive as the
	  /// initializer's value instead. The enum travels as a varint of its numeric value.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqRepType _type = com.torvinex.panda.proto.ReqRepType.UnknownReqRepType;
	  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(com.torvinex.panda.proto.ReqRepType.UnknownReqRepType)]
	  public com.torvinex.panda.proto.ReqRepType type {
	    get { return _type; }
	    set { _type = value; }
	  }

	  /// <summary>
	  /// The empty string is both the initializer and the DefaultValue, so an empty ticket is not
	  /// written at all. A receiver cannot tell "sent as empty" from "not sent". Non-empty values
	  /// are written as a length-prefixed UTF-8 string under field 3.
	  /// </summary>
	  private string _authenticationTicket = "";
		[global::System.ComponentModel.DefaultValue("")]
	  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string authenticationTicket {
	    get { return _authenticationTicket; }
	    set { _authenticationTicket = value; }
	  }

	  /// <summary>
	  /// Like the other string header fields, it defaults to "" and is left off the wire when
	  /// empty. The same initializer/DefaultValue pairing rule applies, so change both together or
	  /// neither.
	  /// </summary>
	  private string _contentVersion = "";
		[global::System.ComponentModel.DefaultValue("")]
	  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="contentVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string contentVersion {
	    get { return _contentVersion; }
	    set { _contentVersion = value; }
	  }

	  /// <summary>
	  /// It is encoded as a TwosComplement varint, so 0 is omitted, small positive values take few
	  /// bytes, and any negative value takes ten bytes. Only its storage and encoding are defined
	  /// here, not its unit.
	  /// </summary>
	  private long _lastLoginTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
	  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public long lastLoginTime {
	    get { return _lastLoginTime; }
	    set { _lastLoginTime = value; }
	  }

	  /// <summary>
	  /// A bool is written as a varint of 0 or 1. Because false is the DefaultValue, only true ever
	  /// reaches the wire, and a missing field 6 reads back as false.
	  /// </summary>
	  private bool _simulateProductionMode = false;
		[global::System.ComponentModel.DefaultValue(false)]
	  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="simulateProductionMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public bool simulateProductionMode {
	    get { return _simulateProductionMode; }
	    set { _simulateProductionMode = value; }
	  }

	  /// <summary>
	  /// The ProtoMember and DefaultValue attributes appear in the reverse order here compared with
	  /// the neighbouring fields. Attribute order has no effect, so this member behaves exactly
	  /// like the other string header fields.
	  /// </summary>
	  private string _appVersion = "";
	  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  [global::System.ComponentModel.DefaultValue("")]
	  public string appVersion {
	    get { return _appVersion; }
	    set { _appVersion = value; }
	  }

	  /// <summary>
	  /// Field numbers jump from 7 to 11, so numbers 8 to 10 are not declared in this class. If a
	  /// peer sends data under those numbers, protobuf-net stores it in the extension object rather
	  /// than in a property. A value of 0 is omitted like the other long fields.
	  /// </summary>
	  private long _timestamp = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
	  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public long timestamp {
	    get { return _timestamp; }
	    set { _timestamp = value; }
	  }

	  /// <summary>
	  /// This is a plain string under field 12, defaulting to "" and skipped when empty. No format
	  /// is checked, so any text, including an empty one, is accepted and carried as is.
	  /// </summary>
	  private string _deviceUUID = "";
		[global::System.ComponentModel.DefaultValue("")]
	  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="deviceUUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string deviceUUID {
	    get { return _deviceUUID; }
	    set { _deviceUUID = value; }
	  }

	  /// <summary>
	  /// It is a TwosComplement varint under field 13. It has the same ten-byte cost for negative
	  /// values and is omitted when 0, matching lastLoginTime and timestamp.
	  /// </summary>
	  private long _contentTimestamp = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
	  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="contentTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public long contentTimestamp {
	    get { return _contentTimestamp; }
	    set { _contentTimestamp = value; }
	  }

	  /// <summary>
	  /// Field 14 is the last header number that still fits a one-byte tag: a string uses wire type
	  /// 2, so (14 &lt;&lt; 3) | 2 = 114, which is below 128. Numbers 16 and above need at least
	  /// two bytes of tag.
	  /// </summary>
	  private string _lastGlobalChatId = "";
		[global::System.ComponentModel.DefaultValue("")]
	  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="lastGlobalChatId", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string lastGlobalChatId {
	    get { return _lastGlobalChatId; }
	    set { _lastGlobalChatId = value; }
	  }

	  #region Player Requests
	  /// <summary>
	  /// Sub-request members start here. Each is a nested message written length-delimited under
	  /// its own number, and null (the default) means it is not written. For field 101 the tag is
	  /// (101 &lt;&lt; 3) | 2 = 810, which needs two varint bytes. A non-null but empty object is
	  /// still written as the tag plus a zero length, so the receiver can see that it was set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAuditChange _reqAuditChange = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name="reqAuditChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAuditChange reqAuditChange {
	    get { return _reqAuditChange; }
	    set { _reqAuditChange = value; }
	  }

	  /// <summary>
	  /// Like every sub-request property, the setter stores the reference as is. Nothing in this
	  /// class stops several sub-requests from being non-null at once; all of them are then
	  /// serialized together in one message.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqLogin _reqLogin = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name="reqLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqLogin reqLogin {
	    get { return _reqLogin; }
	    set { _reqLogin = value; }
	  }

	  /// <summary>
	  /// Field 103 follows the same null-means-absent rule. Changing its number would make existing
	  /// encoded data land in the extension object instead of this property.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqSyncProfile _reqSyncProfile = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name="reqSyncProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqSyncProfile reqSyncProfile {
	    get { return _reqSyncProfile; }
	    set { _reqSyncProfile = value; }
	  }

	  /// <summary>
	  /// Field 104 is another nullable nested message with no default beyond null.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetProfile _reqGetProfile = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name="reqGetProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetProfile reqGetProfile {
	    get { return _reqGetProfile; }
	    set { _reqGetProfile = value; }
	  }

	  /// <summary>
	  /// Field 105 is the last member of the consecutive run 101 to 105.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetNotifications _reqGetNotifications = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name="reqGetNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetNotifications reqGetNotifications {
	    get { return _reqGetNotifications; }
	    set { _reqGetNotifications = value; }
	  }

	  /// <summary>
	  /// Numbering skips from 105 to 108, so 106 and 107 are not declared here. Wire data under
	  /// those numbers is kept in the extension object, not mapped to any member.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetFriends _reqGetFriends = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name="reqGetFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetFriends reqGetFriends {
	    get { return _reqGetFriends; }
	    set { _reqGetFriends = value; }
	  }

	  /// <summary>
	  /// Field 109 holds a nested message of the type named here. Like the others, it is written
	  /// only when non-null.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetClidesByFacebook _reqGetClidesByFacebook = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name="reqGetClidesByFacebook", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetClidesByFacebook reqGetClidesByFacebook {
	    get { return _reqGetClidesByFacebook; }
	    set { _reqGetClidesByFacebook = value; }
	  }

	  /// <summary>
	  /// Field 110 is a nullable nested message in the 101+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqSaveFullName _reqSaveFullName = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name="reqSaveFullName", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqSaveFullName reqSaveFullName {
	    get { return _reqSaveFullName; }
	    set { _reqSaveFullName = value; }
	  }

	  /// <summary>
	  /// Field 111 follows the same pattern. Its tag, like every tag from 16 to 2047, takes two
	  /// bytes on the wire.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqSetLocaleConfig _reqSetLocaleConfig = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name="reqSetLocaleConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqSetLocaleConfig reqSetLocaleConfig {
	    get { return _reqSetLocaleConfig; }
	    set { _reqSetLocaleConfig = value; }
	  }

	  /// <summary>
	  /// Field 112 is the highest number in the 101+ group. The next group starts at 301, leaving
	  /// 113 to 300 undeclared in this class.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAllInOneLogin _reqAllInOneLogin = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name="reqAllInOneLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAllInOneLogin reqAllInOneLogin {
	    get { return _reqAllInOneLogin; }
	    set { _reqAllInOneLogin = value; }
	  }
	  #endregion

	  #region Static World Requests
	  /// <summary>
	  /// Field 301 opens the 301+ group. Its tag (301 &lt;&lt; 3) | 2 = 2410 still fits in two
	  /// varint bytes because it is below 16384.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqPlayersToAttack _reqPlayersToAttack = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name="reqPlayersToAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqPlayersToAttack reqPlayersToAttack {
	    get { return _reqPlayersToAttack; }
	    set { _reqPlayersToAttack = value; }
	  }

	  /// <summary>
	  /// Field 302 is a nullable nested message. Null leaves it off the wire and a reader leaves it
	  /// null when it is absent.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetLeaderboard _reqGetLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name="reqGetLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetLeaderboard reqGetLeaderboard {
	    get { return _reqGetLeaderboard; }
	    set { _reqGetLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 303 follows the same pattern as the rest of this group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetClanLeaderboard _reqGetClanLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name="reqGetClanLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetClanLeaderboard reqGetClanLeaderboard {
	    get { return _reqGetClanLeaderboard; }
	    set { _reqGetClanLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 304 is a nullable nested message in the 301+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAttackPlayer _reqAttackPlayer = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name="reqAttackPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAttackPlayer reqAttackPlayer {
	    get { return _reqAttackPlayer; }
	    set { _reqAttackPlayer = value; }
	  }

	  /// <summary>
	  /// Field 305 is followed directly by 308, so 306 and 307 are not declared here.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetBattleReplay _reqGetBattleReplay = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name="reqGetBattleReplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetBattleReplay reqGetBattleReplay {
	    get { return _reqGetBattleReplay; }
	    set { _reqGetBattleReplay = value; }
	  }

	  /// <summary>
	  /// Field 308 resumes the 301+ group after the gap at 306 and 307.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetContestLeaderboard _reqGetContestLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name="reqGetContestLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetContestLeaderboard reqGetContestLeaderboard {
	    get { return _reqGetContestLeaderboard; }
	    set { _reqGetContestLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 309 is a nullable nested message, written only when set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqEnrollContest _reqEnrollContest = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name="reqEnrollContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqEnrollContest reqEnrollContest {
	    get { return _reqEnrollContest; }
	    set { _reqEnrollContest = value; }
	  }

	  /// <summary>
	  /// Field 310 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqEnrollTournament _reqEnrollTournament = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name="reqEnrollTournament", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqEnrollTournament reqEnrollTournament {
	    get { return _reqEnrollTournament; }
	    set { _reqEnrollTournament = value; }
	  }

	  /// <summary>
	  /// Field 311 follows the same null-means-absent rule.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetTournamentRoom _reqGetTournamentRoom = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name="reqGetTournamentRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetTournamentRoom reqGetTournamentRoom {
	    get { return _reqGetTournamentRoom; }
	    set { _reqGetTournamentRoom = value; }
	  }

	  /// <summary>
	  /// Field 312 is a nullable nested message in the 301+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetTournamentLeaderboard _reqGetTournamentLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name="reqGetTournamentLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetTournamentLeaderboard reqGetTournamentLeaderboard {
	    get { return _reqGetTournamentLeaderboard; }
	    set { _reqGetTournamentLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 313 is a nullable nested message in the 301+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetTerritoryWarLeaderboard _reqGetTerritoryWarLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name="reqGetTerritoryWarLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetTerritoryWarLeaderboard reqGetTerritoryWarLeaderboard {
	    get { return _reqGetTerritoryWarLeaderboard; }
	    set { _reqGetTerritoryWarLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 314 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetTerritoryWarNodes _reqGetTerritoryWarNodes = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name="reqGetTerritoryWarNodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetTerritoryWarNodes reqGetTerritoryWarNodes {
	    get { return _reqGetTerritoryWarNodes; }
	    set { _reqGetTerritoryWarNodes = value; }
	  }

	  /// <summary>
	  /// Field 315 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetLeagueRoom _reqGetLeagueRoom = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(315, IsRequired = false, Name="reqGetLeagueRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetLeagueRoom reqGetLeagueRoom {
	    get { return _reqGetLeagueRoom; }
	    set { _reqGetLeagueRoom = value; }
	  }

	  /// <summary>
	  /// Field 316 is a nullable nested message, written only when set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqEnrollLeague _reqEnrollLeague = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(316, IsRequired = false, Name="reqEnrollLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqEnrollLeague reqEnrollLeague {
	    get { return _reqEnrollLeague; }
	    set { _reqEnrollLeague = value; }
	  }

	  /// <summary>
	  /// Field 317 follows the same rules as the rest of this group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetClanTournamentLeaderboard _reqGetClanTournamentLeaderboard = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name="reqGetClanTournamentLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetClanTournamentLeaderboard reqGetClanTournamentLeaderboard {
	    get { return _reqGetClanTournamentLeaderboard; }
	    set { _reqGetClanTournamentLeaderboard = value; }
	  }

	  /// <summary>
	  /// Field 318 follows the same rules as the rest of this group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqClaimGacha _reqClaimGacha = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name="reqClaimGacha", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqClaimGacha reqClaimGacha {
	    get { return _reqClaimGacha; }
	    set { _reqClaimGacha = value; }
	  }

	  /// <summary>
	  /// Field 319 pairs with a type whose name differs in capitalisation from the one at 317. They
	  /// are distinct types, and each number maps only to its own type.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetClanTournamentLeaderBoardPosition _reqGetClanTournamentLeaderBoardPosition = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name="reqGetClanTournamentLeaderBoardPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetClanTournamentLeaderBoardPosition reqGetClanTournamentLeaderBoardPosition {
	    get { return _reqGetClanTournamentLeaderBoardPosition; }
	    set { _reqGetClanTournamentLeaderBoardPosition = value; }
	  }

	  /// <summary>
	  /// Field 320 closes the 301+ group. Numbers 321 to 400 are not declared in this class.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqClearPersonalPerks _reqClearPersonalPerks = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name="reqClearPersonalPerks", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqClearPersonalPerks reqClearPersonalPerks {
	    get { return _reqClearPersonalPerks; }
	    set { _reqClearPersonalPerks = value; }
	  }
	  #endregion

	  #region Social World Requests
	  /// <summary>
	  /// Field 401 opens the 401+ group. Numbers in this group are not consecutive: 402, 404, 405
	  /// and 407 are not declared here.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetClan _reqGetClan = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(401, IsRequired = false, Name="reqGetClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetClan reqGetClan {
	    get { return _reqGetClan; }
	    set { _reqGetClan = value; }
	  }

	  /// <summary>
	  /// Field 403 is a nullable nested message in the 401+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqLeaveClan _reqLeaveClan = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(403, IsRequired = false, Name="reqLeaveClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqLeaveClan reqLeaveClan {
	    get { return _reqLeaveClan; }
	    set { _reqLeaveClan = value; }
	  }

	  /// <summary>
	  /// Field 406 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqCreateClan _reqCreateClan = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(406, IsRequired = false, Name="reqCreateClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqCreateClan reqCreateClan {
	    get { return _reqCreateClan; }
	    set { _reqCreateClan = value; }
	  }

	  /// <summary>
	  /// Field 408 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqSearchClan _reqSearchClan = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(408, IsRequired = false, Name="reqSearchClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqSearchClan reqSearchClan {
	    get { return _reqSearchClan; }
	    set { _reqSearchClan = value; }
	  }

	  /// <summary>
	  /// Field 409 is a nullable nested message, written only when set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetFriendClans _reqGetFriendClans = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(409, IsRequired = false, Name="reqGetFriendClans", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetFriendClans reqGetFriendClans {
	    get { return _reqGetFriendClans; }
	    set { _reqGetFriendClans = value; }
	  }

	  /// <summary>
	  /// Field 410 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqRecommendClan _reqRecommendClan = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(410, IsRequired = false, Name="reqRecommendClan", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqRecommendClan reqRecommendClan {
	    get { return _reqRecommendClan; }
	    set { _reqRecommendClan = value; }
	  }

	  /// <summary>
	  /// Field 411 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDonateTroop _reqDonateTroop = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(411, IsRequired = false, Name="reqDonateTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDonateTroop reqDonateTroop {
	    get { return _reqDonateTroop; }
	    set { _reqDonateTroop = value; }
	  }

	  /// <summary>
	  /// Field 412 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDonateWarChest _reqDonateWarChest = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(412, IsRequired = false, Name="reqDonateWarChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDonateWarChest reqDonateWarChest {
	    get { return _reqDonateWarChest; }
	    set { _reqDonateWarChest = value; }
	  }

	  /// <summary>
	  /// Field 413 is the last member of the 401+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqPlaceWarWeapon _reqPlaceWarWeapon = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(413, IsRequired = false, Name="reqPlaceWarWeapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqPlaceWarWeapon reqPlaceWarWeapon {
	    get { return _reqPlaceWarWeapon; }
	    set { _reqPlaceWarWeapon = value; }
	  }
	  #endregion

	  #region Node World Requests
	  /// <summary>
	  /// This group starts at 500 rather than 501, unlike the 101, 301 and 401 groups that start at
	  /// x01. Field numbers are fixed per member, so this one must stay 500 for data already
	  /// encoded with it.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetNodeProgress _reqGetNodeProgress = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(500, IsRequired = false, Name="reqGetNodeProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetNodeProgress reqGetNodeProgress {
	    get { return _reqGetNodeProgress; }
	    set { _reqGetNodeProgress = value; }
	  }

	  /// <summary>
	  /// Field 501 is the second and last member of the 500+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetNodeWorld _reqGetNodeWorld = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(501, IsRequired = false, Name="reqGetNodeWorld", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetNodeWorld reqGetNodeWorld {
	    get { return _reqGetNodeWorld; }
	    set { _reqGetNodeWorld = value; }
	  }
	  #endregion

	  #region Payment Requests
	  /// <summary>
	  /// Field 700 is the single member of its group. It follows the same null-means-absent
	  /// encoding as every nested request.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqValidateReceipt _reqValidateReceipt = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(700, IsRequired = false, Name="reqValidateReceipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqValidateReceipt reqValidateReceipt {
	    get { return _reqValidateReceipt; }
	    set { _reqValidateReceipt = value; }
	  }
	  #endregion

	  #region Widgets
	  /// <summary>
	  /// Field 750 is also a group of one. Like every member, it is optional and left null by
	  /// default.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetNewsFeed _reqGetNewsFeed = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(750, IsRequired = false, Name="reqGetNewsFeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetNewsFeed reqGetNewsFeed {
	    get { return _reqGetNewsFeed; }
	    set { _reqGetNewsFeed = value; }
	  }
	  #endregion

	  #region Identity Attach / Detach Requests
	  /// <summary>
	  /// Field 800 opens the 800+ group. Numbers 801, 803 and 805 are not declared here, so data
	  /// under them goes to the extension object.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAttachFacebook _reqAttachFacebook = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(800, IsRequired = false, Name="reqAttachFacebook", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAttachFacebook reqAttachFacebook {
	    get { return _reqAttachFacebook; }
	    set { _reqAttachFacebook = value; }
	  }

	  /// <summary>
	  /// Field 802 is a nullable nested message in the 800+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAttachGameCenter _reqAttachGameCenter = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(802, IsRequired = false, Name="reqAttachGameCenter", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAttachGameCenter reqAttachGameCenter {
	    get { return _reqAttachGameCenter; }
	    set { _reqAttachGameCenter = value; }
	  }

	  /// <summary>
	  /// Field 804 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqGetIdentity _reqGetIdentity = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(804, IsRequired = false, Name="reqGetIdentity", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqGetIdentity reqGetIdentity {
	    get { return _reqGetIdentity; }
	    set { _reqGetIdentity = value; }
	  }

	  /// <summary>
	  /// Field 806 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAttachDeviceCintaToken _reqAttachDeviceCintaToken = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(806, IsRequired = false, Name="reqAttachDeviceCintaToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAttachDeviceCintaToken reqAttachDeviceCintaToken {
	    get { return _reqAttachDeviceCintaToken; }
	    set { _reqAttachDeviceCintaToken = value; }
	  }

	  /// <summary>
	  /// Field 807 is the last member of the 800+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqAttachGooglePlay _reqAttachGooglePlay = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(807, IsRequired = false, Name="reqAttachGooglePlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqAttachGooglePlay reqAttachGooglePlay {
	    get { return _reqAttachGooglePlay; }
	    set { _reqAttachGooglePlay = value; }
	  }
	  #endregion
	
	  #region Debug Requests
	  /// <summary>
	  /// Debug members use numbers from 10001, far above the others. Their tags are larger: (10001
	  /// &lt;&lt; 3) | 2 = 80010, which is at least 16384, so each needs a three-byte varint tag
	  /// versus two for the 101+ members. They are encoded exactly like every other nested request.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugRemoveCloak _reqDebugRemoveCloak = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10001, IsRequired = false, Name="reqDebugRemoveCloak", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugRemoveCloak reqDebugRemoveCloak {
	    get { return _reqDebugRemoveCloak; }
	    set { _reqDebugRemoveCloak = value; }
	  }

	  /// <summary>
	  /// Field 10002 is a nullable nested message in the 10001+ group.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugGameContent _reqDebugGameContent = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10002, IsRequired = false, Name="reqDebugGameContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugGameContent reqDebugGameContent {
	    get { return _reqDebugGameContent; }
	    set { _reqDebugGameContent = value; }
	  }

	  /// <summary>
	  /// Field 10003 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugGameClock _reqDebugGameClock = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10003, IsRequired = false, Name="reqDebugGameClock", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugGameClock reqDebugGameClock {
	    get { return _reqDebugGameClock; }
	    set { _reqDebugGameClock = value; }
	  }

	  /// <summary>
	  /// Field 10004 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugDeletePlayer _reqDebugDeletePlayer = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10004, IsRequired = false, Name="reqDebugDeletePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugDeletePlayer reqDebugDeletePlayer {
	    get { return _reqDebugDeletePlayer; }
	    set { _reqDebugDeletePlayer = value; }
	  }

	  /// <summary>
	  /// Field 10005 is a nullable nested message, written only when set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugAddNotification _reqDebugAddNotification = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10005, IsRequired = false, Name="reqDebugAddNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugAddNotification reqDebugAddNotification {
	    get { return _reqDebugAddNotification; }
	    set { _reqDebugAddNotification = value; }
	  }

	  /// <summary>
	  /// Field 10006 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugEndClanWar _reqDebugEndClanWar = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10006, IsRequired = false, Name="reqDebugEndClanWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugEndClanWar reqDebugEndClanWar {
	    get { return _reqDebugEndClanWar; }
	    set { _reqDebugEndClanWar = value; }
	  }

	  /// <summary>
	  /// Field 10007 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugRemoveShield _reqDebugRemoveShield = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10007, IsRequired = false, Name="reqDebugRemoveShield", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugRemoveShield reqDebugRemoveShield {
	    get { return _reqDebugRemoveShield; }
	    set { _reqDebugRemoveShield = value; }
	  }

	  /// <summary>
	  /// Field 10008 follows the same pattern.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugTroopRequestOverride _reqDebugTroopRequestOverride = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10008, IsRequired = false, Name="reqDebugTroopRequestOverride", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugTroopRequestOverride reqDebugTroopRequestOverride {
	    get { return _reqDebugTroopRequestOverride; }
	    set { _reqDebugTroopRequestOverride = value; }
	  }

	  /// <summary>
	  /// Field 10009 is a nullable nested message, written only when set.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugAddCloak _reqDebugAddCloak = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10009, IsRequired = false, Name="reqDebugAddCloak", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugAddCloak reqDebugAddCloak {
	    get { return _reqDebugAddCloak; }
	    set { _reqDebugAddCloak = value; }
	  }

	  /// <summary>
	  /// Field 10010 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugAttackPlayer _reqDebugAttackPlayer = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10010, IsRequired = false, Name="reqDebugAttackPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugAttackPlayer reqDebugAttackPlayer {
	    get { return _reqDebugAttackPlayer; }
	    set { _reqDebugAttackPlayer = value; }
	  }

	  /// <summary>
	  /// Field 10011 follows the same rules.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugGiveBonusBundle _reqDebugGiveBonusBundle = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10011, IsRequired = false, Name="reqDebugGiveBonusBundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugGiveBonusBundle reqDebugGiveBonusBundle {
	    get { return _reqDebugGiveBonusBundle; }
	    set { _reqDebugGiveBonusBundle = value; }
	  }

	  /// <summary>
	  /// Field 10012 is the highest field number declared in this class.
	  /// </summary>
	  private com.torvinex.panda.proto.ReqDebugStartClanWar _reqDebugStartClanWar = null;
		[global::System.ComponentModel.DefaultValue(null)]
	  [global::ProtoBuf.ProtoMember(10012, IsRequired = false, Name="reqDebugStartClanWar", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public com.torvinex.panda.proto.ReqDebugStartClanWar reqDebugStartClanWar {
	    get { return _reqDebugStartClanWar; }
	    set { _reqDebugStartClanWar = value; }
	  }
	  #endregion

	  /// <summary>
	  /// This field starts out null and is filled by protobuf-net when it meets field numbers this
	  /// class does not declare. Keeping it lets those unknown fields be written back out when the
	  /// object is serialized again.
	  /// </summary>
	  private global::ProtoBuf.IExtension extensionObject;
	  /// <summary>
	  /// Implementing the interface explicitly keeps this method off the public surface of BaseReq.
	  /// Extensible.GetExtensionObject creates the store only when createIfMissing is true, and it
	  /// assigns through the ref so later calls reuse the same object.
	  /// </summary>
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
