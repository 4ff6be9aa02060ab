/*
 * Single-field protobuf-net message naming its target by the targetClide string; the field is
 * required, so it is always written, and any unrecognised fields read in survive in the extension
 * object.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"DeclineJoinClan")]
    public class DeclineJoinClan : IExtensible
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
