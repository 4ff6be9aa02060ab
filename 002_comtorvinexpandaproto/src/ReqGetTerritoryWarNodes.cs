/*
 * Request message holding a single required warId string as field 1, alongside the extension store
 * for unknown fields.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetTerritoryWarNodes")]
    public class ReqGetTerritoryWarNodes : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This stays null unless assigned, because there is no initializer or DefaultValue. The
        /// member is marked required, so set it before the request is serialized.
        /// </summary>
        private string _warId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"warId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string warId
        {
            get { return _warId; }
            set { _warId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
