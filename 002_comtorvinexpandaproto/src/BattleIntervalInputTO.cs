/*
 * Carries one flag for the BattleIntervalInputTO payload of a battle input, and keeps unknown
 * fields so they survive a round trip.
 */
namespace com.torvinex.panda.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleIntervalInputTO")]
	public class BattleIntervalInputTO : global::ProtoBuf.IExtensible
	{
		public BattleIntervalInputTO() {}

		/// <summary>
		/// The flag is written only when it is true, because false equals DefaultValue and is left
		/// off the wire.
		/// </summary>
		private bool _status = false;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool status
		{
			get { return _status; }
			set { _status = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
