/*
 * Protobuf-net message recording a troop donation: two required strings, for the requester and the
 * troop reference, plus an optional variation reference. Unknown wire fields are held in the
 * extension object so they round-trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"DonateTroopAuditChange")]
    public class DonateTroopAuditChange : IExtensible
    {
        private string _requesterClide;
        private string _troopRefID;
        /// <summary>
        /// Initialized to the same empty string named by DefaultValue; protobuf-net omits a value
        /// equal to the default when writing, so an unset or empty variationRefId reads back as
        /// empty rather than null.
        /// </summary>
        private string _variationRefId = "";
        [ProtoMember(1, IsRequired = true, Name=@"requesterClide", DataFormat = DataFormat.Default)]
        public string requesterClide
        {
          get { return _requesterClide; }
          set { _requesterClide = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"troopRefID", DataFormat = DataFormat.Default)]
        public string troopRefID
        {
          get { return _troopRefID; }
          set { _troopRefID = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"variationRefId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string variationRefId
        {
          get { return _variationRefId; }
          set { _variationRefId = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
