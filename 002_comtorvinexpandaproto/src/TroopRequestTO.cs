/*
 * Describes one request as a protobuf-net message with four required scalars, an optional message
 * string, and a repeated list of TroopDonationTO under tag 6. The list is created once and exposed
 * only through a getter, so callers and the deserializer add to it in place rather than replacing
 * it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.panda.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopRequestTO")]
  public class TroopRequestTO : global::ProtoBuf.IExtensible
  {
    private long _timestamp;
    private string _requesterName;
    private string _requesterClide;
    /// <summary>
    /// With no initializer, cap reads as 0 on a fresh instance; because it is required, it is
    /// written even when it is 0.
    /// </summary>
    private int _cap;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly System.Collections.Generic.List<TroopDonationTO> _donations = new System.Collections.Generic.List<TroopDonationTO>();
        /// <summary>
        /// Starts as "" to match its DefaultValue, so an empty message is never written and an
        /// absent one reads back as "".
        /// </summary>
        private string _message = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"requesterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string requesterName
    {
      get { return _requesterName; }
      set { _requesterName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"requesterClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string requesterClide
    {
      get { return _requesterClide; }
      set { _requesterClide = value; }
    }
    /// <summary>
    /// As a varint, a cap of 5 takes one byte, while a negative cap would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cap
    {
      get { return _cap; }
      set { _cap = value; }
    }
    /// <summary>
    /// Repeated with no DefaultValue, so an empty list writes nothing, and reading into an instance
    /// that already holds donations appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"donations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<TroopDonationTO> donations
    {
      get { return _donations; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
