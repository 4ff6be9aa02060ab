/*
 * Protobuf-net message with no declared fields: it serializes to nothing beyond any extension data
 * it carried in from a read.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EnrollLeagueAuditChange")]
    public class EnrollLeagueAuditChange : IExtensible
    {
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
