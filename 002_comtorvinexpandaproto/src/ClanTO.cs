/*
 * Holds one clan's state as a protobuf-net contract, read and written in the protobuf wire format,
 * where each ProtoMember tag number, not the declaration order, identifies a field. The five
 * required members (id, name, xp, level, trophies) are written even when they hold default values.
 * Optional scalars and strings are skipped on write when they equal their DefaultValue. Each
 * matching field initializer gives that same value back when the field is absent on read. The
 * member list and the settings, recruitment, contest and war chest objects are nested contracts
 * sent as embedded messages, and unknown fields go to the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
  [Serializable, ProtoContract(Name="ClanTO")]
  public class ClanTO : IExtensible
  {
    private string _id;
    /// <summary>
    /// Tag 1 is this string's identity on the wire; renumbering it would stop existing data from
    /// matching this member.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name;
    /// <summary>
    /// Declared second but carries tag 7, and readers match fields by tag, not by position, so this
    /// is read as field 7 wherever it appears.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _xp;
    /// <summary>
    /// TwosComplement writes a plain varint: 300 takes two bytes (0xAC 0x02), while any negative
    /// int, such as -1, is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp
    {
      get { return _xp; }
      set { _xp = value; }
    }

    private int _level;
    [ProtoMember(3, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private int _trophies;
    [ProtoMember(4, IsRequired = true, Name="trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trophies
    {
      get { return _trophies; }
      set { _trophies = value; }
    }

    /// <summary>
    /// Get-only and created once: on read, protobuf-net adds each tag-5 element to this list
    /// through the getter, so no setter is needed, and an empty list writes nothing.
    /// </summary>
    private readonly System.Collections.Generic.List<ClanMemberTO> _members = new System.Collections.Generic.List<ClanMemberTO>();
    [ProtoMember(5, Name="members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ClanMemberTO> members
    {
      get { return _members; }
    }

    /// <summary>
    /// With IsRequired false and DefaultValue(null), nothing is written while this is null, and it
    /// stays null after reading a message without tag 6.
    /// </summary>
    private ClanSettingsTO _clanSettings = null;
    [DefaultValue(null)]
    [ProtoMember(6, IsRequired = false, Name="clanSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanSettingsTO clanSettings
    {
      get { return _clanSettings; }
      set { _clanSettings = value; }
    }

    private ClanRecruitmentTO _clanRecruitment = null;
    [DefaultValue(null)]
    [ProtoMember(8, IsRequired = false, Name="clanRecruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClanRecruitmentTO clanRecruitment
    {
      get { return _clanRecruitment; }
      set { _clanRecruitment = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue are both 0, so a 0 is not written and a missing tag 9 reads
    /// back as 0; if only one of the two changed, an omitted value would read back differently from
    /// what was set.
    /// </summary>
    private int _warsFought = 0;
    [DefaultValue(0)]
    [ProtoMember(9, IsRequired = false, Name="warsFought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warsFought
    {
      get { return _warsFought; }
      set { _warsFought = value; }
    }

    private int _warsWon = 0;
    [DefaultValue(0)]
    [ProtoMember(10, IsRequired = false, Name="warsWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warsWon
    {
      get { return _warsWon; }
      set { _warsWon = value; }
    }

    private int _warStreak = 0;
    [DefaultValue(0)]
    [ProtoMember(11, IsRequired = false, Name="warStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warStreak
    {
      get { return _warStreak; }
      set { _warStreak = value; }
    }

    private int _warBestStreak = 0;
    [DefaultValue(0)]
    [ProtoMember(12, IsRequired = false, Name="warBestStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warBestStreak
    {
      get { return _warBestStreak; }
      set { _warBestStreak = value; }
    }

    private ContestTO _contest = null;
    [DefaultValue(null)]
    [ProtoMember(13, IsRequired = false, Name="contest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ContestTO contest
    {
      get { return _contest; }
      set { _contest = value; }
    }

    private WarChestTO _warChest = null;
    [DefaultValue(null)]
    [ProtoMember(14, IsRequired = false, Name="warChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WarChestTO warChest
    {
      get { return _warChest; }
      set { _warChest = value; }
    }

    private int _totalCastleLevel = 0;
    [DefaultValue(0)]
    [ProtoMember(15, IsRequired = false, Name="totalCastleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCastleLevel
    {
      get { return _totalCastleLevel; }
      set { _totalCastleLevel = value; }
    }

    private int _territoryWarsFought = 0;
    [DefaultValue(0)]
    [ProtoMember(16, IsRequired = false, Name="territoryWarsFought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int territoryWarsFought
    {
      get { return _territoryWarsFought; }
      set { _territoryWarsFought = value; }
    }

    private int _territoryWarsWon = 0;
    [DefaultValue(0)]
    [ProtoMember(17, IsRequired = false, Name="territoryWarsWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int territoryWarsWon
    {
      get { return _territoryWarsWon; }
      set { _territoryWarsWon = value; }
    }

    private int _territoryWarStreak = 0;
    [DefaultValue(0)]
    [ProtoMember(18, IsRequired = false, Name="territoryWarStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int territoryWarStreak
    {
      get { return _territoryWarStreak; }
      set { _territoryWarStreak = value; }
    }

    private int _territoryWarBestStreak = 0;
    [DefaultValue(0)]
    [ProtoMember(19, IsRequired = false, Name="territoryWarBestStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int territoryWarBestStreak
    {
      get { return _territoryWarBestStreak; }
      set { _territoryWarBestStreak = value; }
    }

    /// <summary>
    /// A long with TwosComplement covers the full 64-bit range, and the (long)0 cast keeps the
    /// default typed as a long to match the field.
    /// </summary>
    private long _tournamentScore = (long)0;
    [DefaultValue((long)0)]
    [ProtoMember(20, IsRequired = false, Name="tournamentScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long tournamentScore
    {
      get { return _tournamentScore; }
      set { _tournamentScore = value; }
    }

    /// <summary>
    /// Defaults to an empty string, so an empty id is not written and reads back as empty rather
    /// than null.
    /// </summary>
    private string _tournamentId = "";
    [DefaultValue("")]
    [ProtoMember(21, IsRequired = false, Name="tournamentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tournamentId
    {
      get { return _tournamentId; }
      set { _tournamentId = value; }
    }

    private int _totalWeightedCastleLevel = 0;
    [DefaultValue(0)]
    [ProtoMember(22, IsRequired = false, Name="totalWeightedCastleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalWeightedCastleLevel
    {
      get { return _totalWeightedCastleLevel; }
      set { _totalWeightedCastleLevel = value; }
    }

    private long _lastUpdateTime = (long)0;
    /// <summary>
    /// Tag 100 lies outside 1 to 15, so its key (100 &lt;&lt; 3 = 800) needs a two-byte varint,
    /// while tags 1 to 15 fit their key in one byte.
    /// </summary>
    [DefaultValue((long)0)]
    [ProtoMember(100, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Keeps fields whose tags this class does not declare, so they survive a read-then-write round
    /// trip; GetExtensionObject creates the store only when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
