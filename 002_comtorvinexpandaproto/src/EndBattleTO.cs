/*
 * Protobuf-net message with one required int, frameNumber, under tag 1.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EndBattleTO")]
    public class EndBattleTO : IExtensible
    {
        private int _frameNumber;
        /// <summary>
        /// TwosComplement writes a plain varint: small non-negative numbers take one or two bytes,
        /// while any negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"frameNumber", DataFormat = DataFormat.TwosComplement)]
        public int frameNumber
        {
          get { return _frameNumber; }
          set { _frameNumber = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
