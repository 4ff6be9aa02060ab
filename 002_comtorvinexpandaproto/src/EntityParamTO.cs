/*
 * Protobuf-net message bundling a required version, checksum and signature with seven optional
 * identifier strings. The required three are always written; each optional id starts as an empty
 * string matching its DefaultValue, so only non-empty ids reach the wire. Fields with tags not
 * declared here are kept in the extension object and written back out on serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.panda.proto
{
    [Serializable, ProtoContract(Name = @"EntityParamTO")]
    public class EntityParamTO : IExtensible
    {
        /// <summary>
        /// Version, checksum and signature have no initializers: version starts at 0 and the two
        /// strings start null until assigned or read.
        /// </summary>
        private int _version;
        private string _checksum;
        private string _signature;
        /// <summary>
        /// Initializer and DefaultValue must stay equal: protobuf-net skips writing a value equal
        /// to DefaultValue, so if the initializer differed, a field set to empty would come back
        /// holding the initializer's value.
        /// </summary>
        private string _lookupId = "";
        private string _troopId = "";
        private string _buildingId = "";
        private string _projectileId = "";
        private string _troopVariationId = "";
        private string _buildingVariationId = "";
        private string _buildingBoostId = "";
        [ProtoMember(1, IsRequired = true, Name=@"version", DataFormat = DataFormat.TwosComplement)]
        public int version
        {
          get { return _version; }
          set { _version = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"checksum", DataFormat = DataFormat.Default)]
        public string checksum
        {
          get { return _checksum; }
          set { _checksum = value; }
        }
        [ProtoMember(3, IsRequired = true, Name=@"signature", DataFormat = DataFormat.Default)]
        public string signature
        {
          get { return _signature; }
          set { _signature = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"lookupId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string lookupId
        {
          get { return _lookupId; }
          set { _lookupId = value; }
        }
        /// <summary>
        /// Tags jump from 4 to 10; data carrying tags 5 to 9 would not bind to any property here
        /// and lands in the extension object instead.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"troopId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string troopId
        {
          get { return _troopId; }
          set { _troopId = value; }
        }
        [ProtoMember(11, IsRequired = false, Name=@"buildingId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buildingId
        {
          get { return _buildingId; }
          set { _buildingId = value; }
        }
        [ProtoMember(12, IsRequired = false, Name=@"projectileId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string projectileId
        {
          get { return _projectileId; }
          set { _projectileId = value; }
        }
        [ProtoMember(13, IsRequired = false, Name=@"troopVariationId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string troopVariationId
        {
          get { return _troopVariationId; }
          set { _troopVariationId = value; }
        }
        [ProtoMember(14, IsRequired = false, Name=@"buildingVariationId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buildingVariationId
        {
          get { return _buildingVariationId; }
          set { _buildingVariationId = value; }
        }
        [ProtoMember(15, IsRequired = false, Name=@"buildingBoostId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buildingBoostId
        {
          get { return _buildingBoostId; }
          set { _buildingBoostId = value; }
        }
        /// <summary>
        /// Lazily created by Extensible.GetExtensionObject, which receives it by ref so the created
        /// instance is stored back in this field.
        /// </summary>
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
