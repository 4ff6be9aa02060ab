/*
 * Carries one player's tournament entry as a protobuf-net contract: room, contest and other ids,
 * score, level, reward ids, and optional name, clan and tiebreaker strings. Required members are
 * always written, while the optional ones are skipped while they hold their defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"PlayerTournamentTO")]
	public class PlayerTournamentTO : IExtensible
	{
		public PlayerTournamentTO() {}
		
		private string _clide;
		/// <summary>
		/// Tags 1 to 4 and 9 are required. They are written on every serialization, so score and
		/// level appear even when they are 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"clide", DataFormat = DataFormat.Default)]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		private string _tournamentRoomId;
		[ProtoMember(2, IsRequired = true, Name=@"tournamentRoomId", DataFormat = DataFormat.Default)]
		public string tournamentRoomId
		{
			get { return _tournamentRoomId; }
			set { _tournamentRoomId = value; }
		}
		private string _contestId;
		[ProtoMember(3, IsRequired = true, Name=@"contestId", DataFormat = DataFormat.Default)]
		public string contestId
		{
			get { return _contestId; }
			set { _contestId = value; }
		}
		private int _score;
		[ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// This list is get-only, so decoded reward ids are appended to this instance rather than
		/// replacing it. An empty list writes nothing.
		/// </summary>
		private readonly List<string> _rewardId = new List<string>();
		[ProtoMember(5, Name=@"rewardId", DataFormat = DataFormat.Default)]
		public List<string> rewardId
		{
			get { return _rewardId; }
		}
		/// <summary>
		/// Optional strings default to empty. An empty value is not written, and a missing field
		/// reads back as "" rather than null.
		/// </summary>
		private string _username = @"";
		[ProtoMember(6, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		private string _clanId = @"";
		[ProtoMember(7, IsRequired = false, Name=@"clanId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string clanId
		{
			get { return _clanId; }
			set { _clanId = value; }
		}
		private string _clanName = @"";
		[DefaultValue("")]
		[ProtoMember(8, IsRequired = false, Name=@"clanName", DataFormat = DataFormat.Default)]
		public string clanName
		{
			get { return _clanName; }
			set { _clanName = value; }
		}
		private int _level;
		[ProtoMember(9, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Because the default is false, only true reaches the wire. An absent field reads back as
		/// false.
		/// </summary>
		private bool _rewarded = false;
		[DefaultValue(false)]
		[ProtoMember(10, IsRequired = false, Name=@"rewarded", DataFormat = DataFormat.Default)]
		public bool rewarded
		{
			get { return _rewarded; }
			set { _rewarded = value; }
		}
		private string _tiebreaker = @"";
		[DefaultValue("")]
		[ProtoMember(11, IsRequired = false, Name=@"tiebreaker", DataFormat = DataFormat.Default)]
		public string tiebreaker
		{
			get { return _tiebreaker; }
			set { _tiebreaker = value; }
		}

		/// <summary>
		/// Keeps fields with undeclared tags, so they survive a read and re-write. The store is
		/// created only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
