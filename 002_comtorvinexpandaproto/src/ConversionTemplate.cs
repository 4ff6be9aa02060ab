/*
 * Declares the protobuf-net contract for one resource conversion: an id, input and output resource
 * names with their amounts, and a duration in seconds. All members are plain properties with no
 * logic.
 */
using ProtoBuf;
using System;

namespace com.torvinex.panda.proto
{
    /// <summary>
    /// Only id (tag 1) is required. Tags 2 to 6 are optional and are omitted on write when they
    /// equal their defaults: empty for strings and 0 for ints.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConversionTemplate")]
    public class ConversionTemplate : IExtensible
    {
        /// <summary>
        /// _id has no initializer, so it is null until assigned or read. The other fields start at
        /// the same values their DefaultValue attributes name.
        /// </summary>
        private string _id;
        private string _inputResource = "";
        private int _inputResourceAmount = (int)0;
        private string _outputResource = "";
        private int _outputResourceAmount = (int)0;
        private int _conversionDurationSeconds = (int)0;
        private IExtension extensionObject;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"inputResource", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
        public string inputResource
        {
            get { return _inputResource; }
            set { _inputResource = value; }
        }
        /// <summary>
        /// default(int) is 0, matching the field initializer, so a 0 amount is not written and a
        /// reader without tag 3 keeps 0. The value is a plain varint, so a negative amount would
        /// take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"inputResourceAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inputResourceAmount
        {
            get { return _inputResourceAmount; }
            set { _inputResourceAmount = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"outputResource", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
        public string outputResource
        {
            get { return _outputResource; }
            set { _outputResource = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"outputResourceAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int outputResourceAmount
        {
            get { return _outputResourceAmount; }
            set { _outputResourceAmount = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"conversionDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int conversionDurationSeconds
        {
            get { return _conversionDurationSeconds; }
            set { _conversionDurationSeconds = value; }
        }
        /// <summary>
        /// The same lazy unknown-field store as in the contest messages: Extensible creates
        /// extensionObject through the ref the first time it is needed.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
