/*
 * Carries one global chat message (its id, timestamp, text and sender details, plus optional clan
 * data) as a protobuf-net contract, so it can be serialized to and from the protocol buffers wire
 * format. Each private field backs a property whose ProtoMember attribute fixes the field's tag
 * number, encoding and whether it is required. The IExtensible hook keeps fields that this
 * contract does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name=@"GlobalChatTO")]
    public class GlobalChatTO : IExtensible
    {
        private string _id;
        private long _timestamp;
        private string _message;
        private string _senderClide;
        private string _senderName;
        private int _senderXp;
        private int _senderLevel;
        private string _clanId = "";
        private string _clanName = "";
        private ClanFlagSettingTO _flagSetting = null;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.Default)]
        public string id
        {
          get { return _id; }
          set { _id = value; }
        }

        /// <summary>
        /// TwosComplement writes the long as a plain varint, so a negative timestamp costs ten
        /// bytes on the wire; changing the format would break readers of existing data.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
        public long timestamp
        {
          get { return _timestamp; }
          set { _timestamp = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
        public string message
        {
          get { return _message; }
          set { _message = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"senderClide", DataFormat = DataFormat.Default)]
        public string senderClide
        {
          get { return _senderClide; }
          set { _senderClide = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"senderName", DataFormat = DataFormat.Default)]
        public string senderName
        {
          get { return _senderName; }
          set { _senderName = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"senderXp", DataFormat = DataFormat.TwosComplement)]
        public int senderXp
        {
          get { return _senderXp; }
          set { _senderXp = value; }
        }

        [ProtoMember(7, IsRequired = true, Name=@"senderLevel", DataFormat = DataFormat.TwosComplement)]
        public int senderLevel
        {
          get { return _senderLevel; }
          set { _senderLevel = value; }
        }

        /// <summary>
        /// Because this field is optional with a DefaultValue of "", protobuf-net omits clanId when
        /// it equals "". The field initializer means a message read without tag 8 ends up with ""
        /// rather than null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"clanId", DataFormat = DataFormat.Default)]
        public string clanId
        {
          get { return _clanId; }
          set { _clanId = value; }
        }

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name=@"clanName", DataFormat = DataFormat.Default)]
        public string clanName
        {
          get { return _clanName; }
          set { _clanName = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(10, IsRequired = false, Name=@"flagSetting", DataFormat = DataFormat.Default)]
        public ClanFlagSettingTO flagSetting
        {
          get { return _flagSetting; }
          set { _flagSetting = value; }
        }

        /// <summary>
        /// Hands protobuf-net the per-instance store for fields it reads but this contract does not
        /// declare. The store is created only when createIfMissing is true, so those fields survive
        /// a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
