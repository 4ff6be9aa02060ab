/*
 * Request message with one required roomId string as field 1, plus the extension store that keeps
 * unknown incoming fields.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetTournamentRoom")]
    public class ReqGetTournamentRoom : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// This is null until assigned, since it has no initializer or DefaultValue. The contract
        /// marks it required, so set it before serializing.
        /// </summary>
        private string _roomId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
