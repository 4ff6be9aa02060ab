/*
 * Request message with three optional strings: a weapon id as field 1, a territory node id as
 * field 2 and a territory war id as field 3. Each starts as an empty string equal to its
 * DefaultValue, and any left empty is dropped on write. A request with only weaponId set therefore
 * serializes to one length-delimited field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPlaceWarWeapon")]
    public class ReqPlaceWarWeapon : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Each initializer matches the DefaultValue on its property. Changing one without the
        /// other would make an omitted value decode to something different from what was sent.
        /// </summary>
        private string _weaponId = "";
        private string _territoryNodeId = "";
        private string _territoryWarId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"territoryNodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string territoryNodeId
        {
            get { return _territoryNodeId; }
            set { _territoryNodeId = value; }
        }
        /// <summary>
        /// territoryWarId is independent of territoryNodeId. Nothing here checks that the two
        /// belong together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"territoryWarId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string territoryWarId
        {
            get { return _territoryWarId; }
            set { _territoryWarId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
