/*
 * Holds extra per-profile data as a protobuf-net contract: optional settings plus lists of reward
 * token ids, starter packs, recent sessions, badges and gacha claim data. Every list is get-only
 * and filled in place by the serializer. An empty list writes nothing, and deserializing into an
 * existing instance appends to whatever it already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"ProfileDataTO")]
	public class ProfileDataTO : IExtensible
	{
		public ProfileDataTO() {}
		
		/// <summary>
		/// Null settings write nothing and read back as null. Callers must check for null before
		/// reading the individual setting values.
		/// </summary>
		private ProfileSettingsTO _settings = null;
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name=@"settings", DataFormat = DataFormat.Default)]
		public ProfileSettingsTO settings
		{
			get { return _settings; }
			set { _settings = value; }
		}
		private readonly List<string> _rewardTokenIds = new List<string>();
		/// <summary>
		/// Tags jump from 1 to 31 and then 51. Only the numbers matter on the wire, so they must
		/// stay fixed.
		/// </summary>
		[ProtoMember(31, Name=@"rewardTokenIds", DataFormat = DataFormat.Default)]
		public List<string> rewardTokenIds
		{
			get { return _rewardTokenIds; }
		}

		private readonly List<StarterPackDetailsTO> _starterPacks = new List<StarterPackDetailsTO>();
		[ProtoMember(51, Name=@"starterPacks", DataFormat = DataFormat.Default)]
		public List<StarterPackDetailsTO> starterPacks
		{
			get { return _starterPacks; }
		}
	  
		private readonly List<SessionTO> _latestSessions = new List<SessionTO>();
		[ProtoMember(52, Name=@"latestSessions", DataFormat = DataFormat.Default)]
		public List<SessionTO> latestSessions
		{
			get { return _latestSessions; }
		}
	  
		private readonly List<string> _badgeIds = new List<string>();
		[ProtoMember(53, Name=@"badgeIds", DataFormat = DataFormat.Default)]
		public List<string> badgeIds
		{
			get { return _badgeIds; }
		}
	  
		private readonly List<GachaClaimTimeTO> _gachaClaimTimes = new List<GachaClaimTimeTO>();
		[ProtoMember(54, Name=@"gachaClaimTimes", DataFormat = DataFormat.Default)]
		public List<GachaClaimTimeTO> gachaClaimTimes
		{
			get { return _gachaClaimTimes; }
		}
	  
		private readonly List<string> _claimedGachaRewardIds = new List<string>();
		[ProtoMember(55, Name=@"claimedGachaRewardIds", DataFormat = DataFormat.Default)]
		public List<string> claimedGachaRewardIds
		{
			get { return _claimedGachaRewardIds; }
		}
	  
		private readonly List<long> _videoGachaClaimTimes = new List<long>();
		/// <summary>
		/// Packing is not requested, so each long is written with its own tag 56 as a plain varint.
		/// A negative value takes ten bytes.
		/// </summary>
		[ProtoMember(56, Name=@"videoGachaClaimTimes", DataFormat = DataFormat.TwosComplement)]
		public List<long> videoGachaClaimTimes
		{
			get { return _videoGachaClaimTimes; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
