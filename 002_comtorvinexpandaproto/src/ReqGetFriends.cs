/*
 * Request message with one repeated string field, clides, as field 1, each entry written as its
 * own length-delimited value in list order.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetFriends")]
    public class ReqGetFriends : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Chacun des uids des amis du joueur
        /// </summary>
    
        private readonly System.Collections.Generic.List<string> _clides = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"clides", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> clides
        {
            get { return _clides; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
