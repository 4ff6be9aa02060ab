/*
 * Request message that carries a list of strings under field 1 and serializes with protobuf-net.
 * Any unknown fields read from the wire go into the extension object, so they are kept when the
 * message is written again.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetFriendClans")]
    public class ReqGetFriendClans : global::ProtoBuf.IExtensible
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
