/*
 * Describes one donation as a protobuf-net message with five required fields and two optional
 * ones. It is the element type of the donation lists in TroopDonationNotificationTO and
 * TroopRequestTO.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopDonationTO")]
  public class TroopDonationTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The required fields have no initializers, so the strings start as null and timestamp as 0
    /// until they are set or read.
    /// </summary>
    private string _requesterClide;
    private long _timestamp;
    private string _donatorName;
    private string _donatorClide;
    private string _troopRefID;
    private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The optional fields start at their DefaultValue values, so used = false and
        /// variationRefId = "" are omitted when writing and keep those values when absent on
        /// reading.
        /// </summary>
        private bool _used = default(bool);
        private string _variationRefId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"requesterClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string requesterClide
    {
      get { return _requesterClide; }
      set { _requesterClide = value; }
    }
    /// <summary>
    /// TwosComplement writes the long as a plain varint: a value such as 300 takes two bytes, while
    /// any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"donatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string donatorName
    {
      get { return _donatorName; }
      set { _donatorName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"donatorClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string donatorClide
    {
      get { return _donatorClide; }
      set { _donatorClide = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"troopRefID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopRefID
    {
      get { return _troopRefID; }
      set { _troopRefID = value; }
    }
    /// <summary>
    /// Unlike tags 1 to 5, tag 6 is written only when used is true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"used", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
    public bool used
    {
      get { return _used; }
      set { _used = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"variationRefId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string variationRefId
    {
      get { return _variationRefId; }
      set { _variationRefId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
