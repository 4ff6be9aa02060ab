/*
 * Request message that pairs a repeated list of TroopTO as field 1 with an optional
 * territoryNodeId string as field 2. Each troop is written as its own nested length-delimited
 * entry, in list order. An empty list and an empty string both produce no bytes.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPlayersToAttack")]
    public class ReqPlayersToAttack : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The list is get-only, so decoding appends into this instance. Fill it with Add rather
        /// than assigning a new list. Entries are nested TroopTO messages.
        /// </summary>
        private readonly System.Collections.Generic.List<TroopTO> _troops = new System.Collections.Generic.List<TroopTO>();
        /// <summary>
        /// The empty initializer matches DefaultValue(""), so an unset node id is omitted and
        /// decodes back to empty.
        /// </summary>
        private string _territoryNodeId = "";
        [global::ProtoBuf.ProtoMember(1, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TroopTO> troops
        {
            get { return _troops; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string territoryNodeId
        {
            get { return _territoryNodeId; }
            set { _territoryNodeId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
