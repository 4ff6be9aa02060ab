/*
 * Protobuf-net message with one required string, targetClide, written under tag 1 on every
 * serialization; fields read from the wire with tags this class does not declare are kept via
 * IExtensible and written back out.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"DemoteFromElder")]
    public class DemoteFromElder : IExtensible
    {
        private string _targetClide;
        [ProtoMember(1, IsRequired = true, Name=@"targetClide", DataFormat = DataFormat.Default)]
        public string targetClide
        {
          get { return _targetClide; }
          set { _targetClide = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
