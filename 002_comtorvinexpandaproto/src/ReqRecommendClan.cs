/*
 * Request message with no fields of its own. It serializes as an empty body, and unknown incoming
 * fields are kept in extensionObject.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRecommendClan")]
    public class ReqRecommendClan : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
