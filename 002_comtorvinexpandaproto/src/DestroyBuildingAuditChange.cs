/*
 * Protobuf-net message wrapping one nested BuildingTO, serialized as a length-prefixed submessage
 * under tag 1.
 */
using System;
using ProtoBuf;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"DestroyBuildingAuditChange")]
    public class DestroyBuildingAuditChange : IExtensible
    {
        /// <summary>
        /// Starts null with no initializer, unlike the defaulted optional fields elsewhere, so its
        /// value comes only from the caller or from deserialized data.
        /// </summary>
        private BuildingTO _buildingToDestroy;
        [ProtoMember(1, IsRequired = true, Name=@"buildingToDestroy", DataFormat = DataFormat.Default)]
        public BuildingTO buildingToDestroy
        {
          get { return _buildingToDestroy; }
          set { _buildingToDestroy = value; }
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
