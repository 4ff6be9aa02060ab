/*
 * Holds a player's on/off settings as a protobuf-net contract. Each setting is optional and has a
 * DefaultValue that matches its field initializer, so a value equal to its default is left off the
 * wire and restored from the initializer when read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto 
{
	[Serializable, ProtoContract(Name=@"ProfileSettingsTO")]
	public class ProfileSettingsTO : IExtensible
	{
		public ProfileSettingsTO() {}
		
		/// <summary>
		/// With a default of true, a true value is not written; only false is sent, and an absent
		/// field reads back as true. The initializer and DefaultValue must stay equal. If music
		/// started false while DefaultValue stayed true, a stored true would be omitted and read
		/// back as false.
		/// </summary>
		private bool _music = true;
		[ProtoMember(1, IsRequired = false, Name=@"music", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool music
		{
			get { return _music; }
			set { _music = value; }
		}
		private bool _sfx = true;
		[DefaultValue(true)]
		[ProtoMember(2, IsRequired = false, Name=@"sfx", DataFormat = DataFormat.Default)]
		public bool sfx
		{
			get { return _sfx; }
			set { _sfx = value; }
		}
		/// <summary>
		/// With a default of false, only true values reach the wire.
		/// </summary>
		private bool _advancedMode = false;
		[ProtoMember(3, IsRequired = false, Name=@"advancedMode", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool advancedMode
		{
			get { return _advancedMode; }
			set { _advancedMode = value; }
		}
		private bool _energySaving = false;
		[ProtoMember(4, IsRequired = false, Name=@"energySaving", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool energySaving
		{
			get { return _energySaving; }
			set { _energySaving = value; }
		}
		private bool _campSplitting = true;
		[ProtoMember(5, IsRequired = false, Name=@"campSplitting", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool campSplitting
		{
			get { return _campSplitting; }
			set { _campSplitting = value; }
		}
		private bool _hideGlobalChatRooster = false;
		[ProtoMember(6, IsRequired = false, Name=@"hideGlobalChatRooster", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool hideGlobalChatRooster
		{
			get { return _hideGlobalChatRooster; }
			set { _hideGlobalChatRooster = value; }
		}
		private bool _fyberVideoAds = true;
		[DefaultValue(true)]
		[ProtoMember(7, IsRequired = false, Name=@"fyberVideoAds", DataFormat = DataFormat.Default)]
		public bool fyberVideoAds
		{
			get { return _fyberVideoAds; }
			set { _fyberVideoAds = value; }
		}

		/// <summary>
		/// Keeps fields with undeclared tags, so settings added elsewhere survive a read and
		/// re-write. The store is created only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
