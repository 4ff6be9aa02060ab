/*
 * Protobuf-net message carrying one optional enum, the declaration type.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"DeclareWar")]
    public class DeclareWar : IExtensible
    {
        private DeclareTypeTO _declareType = DeclareTypeTO.UnknownDeclareType;
        /// <summary>
        /// The enum is encoded as a TwosComplement varint of its numeric value; UnknownDeclareType
        /// is the default, so it is left off the wire and restored by the initializer when read.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"declareType", DataFormat = DataFormat.TwosComplement), DefaultValue(DeclareTypeTO.UnknownDeclareType)]
        public DeclareTypeTO declareType
        {
          get { return _declareType; }
          set { _declareType = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
